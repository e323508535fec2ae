using System;
using System.ComponentModel;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// A VISA alias: a name that opens a resource, the VISA address of an instrument (e.g.
	/// GPIB0::22::INSTR). It has failed when that instrument is not configured or has failed.
	/// </summary>
	public class IocVisaAlias : IocElement
	{
		#region Constructors
		internal IocVisaAlias(string aliasName, string resource)
		{
			this.Name = aliasName;
			m_resource = resource;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The alias itself: the element's Name.
		/// </summary>
		[Browsable(false)]
		public string AliasName
		{
			get {return this.Name;}
			set {this.Name = value;}
		}

		public string Resource
		{
			get {return m_resource;}
			set {m_resource = value;}
		}

		internal override string Identity
		{
			get {return "ALIAS:" + this.Name.ToUpperInvariant();}
		}
		#endregion

		#region Member Variables
		private string m_resource;
		#endregion
	}
}
