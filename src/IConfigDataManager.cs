using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Loads and saves the whole I/O configuration: interfaces, their devices, VISA aliases,
	/// and the disabled and remotely shared flags.
	/// </summary>
	public interface IConfigDataManager
	{
		/// <summary>
		/// The saved configuration; an empty one when nothing is saved.
		/// </summary>
		IocSystem Load();

		/// <summary>
		/// Replaces the saved configuration with this one.
		/// </summary>
		void Save(IocSystem configuration);
	}
}
