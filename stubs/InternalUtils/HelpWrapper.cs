// Stands in for the maker's WinForms utility library: the help wrapper, which opens help files
// in the help viewer (hh.exe, a stand-in found on PATH) and closes them all at the end.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// Opens help files in hh.exe with the file, the navigator name and the parameter as
	/// arguments, and keeps every viewer it started so CloseAll can end them. Failures reach the
	/// caller.
	/// </summary>
	public class HelpWrapper
	{
		#region Properties
		/// <summary>
		/// The help file opened by the overload that names no file.
		/// </summary>
		public string HelpFilePath
		{
			get {return m_helpFilePath;}
			set {m_helpFilePath = value;}
		}
		#endregion

		#region Methods
		public void ShowHelp(Control parent, HelpNavigator navigator, object param)
		{
			ShowHelp(parent, m_helpFilePath, navigator, param);
		}

		/// <summary>
		/// A relative helpFile is taken as relative to the program's folder (this library's).
		/// </summary>
		public void ShowHelp(Control parent, string helpFile, HelpNavigator navigator, object param)
		{
			string arguments = "\"" + System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(HelpWrapper).Assembly.Location), helpFile) + "\" " + navigator.ToString();
			if (param != null && param.ToString().Length > 0)
			{
				arguments += " " + param.ToString();
			}
			Process process = Process.Start("hh.exe", arguments);
			if (process != null)
			{
				m_processes.Add(process);
			}
		}

		/// <summary>
		/// Ends every viewer that has not exited yet and forgets them all.
		/// </summary>
		public void CloseAll()
		{
			foreach (Process process in m_processes)
			{
				if (!process.HasExited)
				{
					process.Kill();
				}
			}
			m_processes.Clear();
		}
		#endregion

		#region Fields
		private string m_helpFilePath = String.Empty;
		private List<Process> m_processes = new List<Process>();
		#endregion
	}
}
