using System;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The two back ends that all discovery and all saving go through, set once for the whole
	/// process (by the ApplicationController, or by IocDiscoveryManager in silent mode).
	/// </summary>
	public static class IocAgent
	{
		#region Properties
		public static IConfigAgentDiscovery AgentDiscovery
		{
			get {return s_agentDiscovery;}
			set {s_agentDiscovery = value;}
		}

		public static IConfigDataManager ConfigurationDataManager
		{
			get {return s_configurationDataManager;}
			set {s_configurationDataManager = value;}
		}
		#endregion

		#region Member Variables
		private static IConfigAgentDiscovery s_agentDiscovery;
		private static IConfigDataManager s_configurationDataManager;
		#endregion
	}
}
