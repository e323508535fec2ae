// Stands in for the maker's WinForms utility library: the scope a user setting is stored under.
namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Where a setting belongs: to the current user or to the whole machine.
	/// </summary>
	public enum SettingsScope
	{
		PerUser,
		Machine
	}
}
