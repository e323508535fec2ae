using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The silent (command-line) configuration: no window and no controller, so it installs the
	/// same discovery and data back ends in IocAgent as the controller does, when none are set.
	/// </summary>
	public static class IocDiscoveryManager
	{
		#region Public Methods
		/// <summary>
		/// Adds to the saved configuration the interfaces the agents find and the instruments on
		/// them; saves the result when writeConfiguration.
		/// </summary>
		public static void AutoConfiguration(ApplicationServices services, bool writeConfiguration)
		{
			try
			{
				SetAgents();
				IocSystem configuration = IocAgent.ConfigurationDataManager.Load();
				configuration.Discover(null, true, true, null);
				foreach (IocInterface ioInterface in configuration.Interfaces)
				{
					IoLog.Message(String.Format("{0}: {1} instrument(s){2}", ioInterface.VisaName, ioInterface.Devices.Count,
						ioInterface.Failed ? ", not found" : String.Empty), "IocDiscoveryManager.AutoConfiguration");
				}
				if (writeConfiguration)
				{
					IocAgent.ConfigurationDataManager.Save(configuration);
				}
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocDiscoveryManager.AutoConfiguration");
			}
		}

		/// <summary>
		/// Removes every saved interface, instrument and alias.
		/// </summary>
		public static void RemoveConfiguration(ApplicationServices services)
		{
			try
			{
				SetAgents();
				IocAgent.ConfigurationDataManager.Save(new IocSystem());
			}
			catch (Exception e)
			{
				IoLog.Error(e.ToString(), "IocDiscoveryManager.RemoveConfiguration");
			}
		}
		#endregion

		#region Private Methods
		private static void SetAgents()
		{
			if (IocAgent.AgentDiscovery == null)
			{
				IocAgent.AgentDiscovery = new ConfigAgentDiscoveryIntfcfg();
			}
			if (IocAgent.ConfigurationDataManager == null)
			{
				IocAgent.ConfigurationDataManager = new ConfigDataManagerRegistry();
			}
		}
		#endregion
	}
}
