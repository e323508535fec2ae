// Stands in for the maker's WinForms utility library: progress reporting (the phase text, its
// handler, and the dialog that receives it).
using System;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The arguments of a progress event: the text of the phase now running.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		public ProgressEventArgs(string phase)
		{
			m_phase = phase;
		}

		public string Phase
		{
			get {return m_phase;}
		}

		private string m_phase;
	}

	public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

	/// <summary>
	/// A window that shows progress events.
	/// </summary>
	public interface IProgressDialog
	{
		void ReceiveProgressEvent(object sender, ProgressEventArgs e);
	}
}
