// Stands in for the maker's WinForms utility library: the splash window, a small borderless
// form centred on the screen that shows the phase of the start-up.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The splash window. Its phase text may be set from any thread; once the window is closed,
	/// progress sent to it is ignored.
	/// </summary>
	internal class SplashForm : Form, IProgressDialog
	{
		#region Constructor
		public SplashForm()
		{
			m_phaseLabel = new Label();
			m_phaseLabel.Dock = DockStyle.Fill;
			m_phaseLabel.TextAlign = ContentAlignment.MiddleCenter;
			m_phaseLabel.BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(m_phaseLabel);
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 120);
		}
		#endregion

		#region Methods
		public void ReceiveProgressEvent(object sender, ProgressEventArgs e)
		{
			SetPhase(e.Phase);
		}

		/// <summary>
		/// Shows the text, passing it to the window's thread when called from another one.
		/// </summary>
		public void SetPhase(string phase)
		{
			if (IsDisposed)
			{
				return;
			}
			if (IsHandleCreated && InvokeRequired)
			{
				try
				{
					BeginInvoke(new MethodInvoker(delegate {SetPhase(phase);}));
				}
				catch (InvalidOperationException)
				{
					// The window closed meanwhile: the progress is dropped.
				}
				return;
			}
			m_phaseLabel.Text = phase;
			m_phaseLabel.Update();
		}
		#endregion

		#region Fields
		private Label m_phaseLabel;
		#endregion
	}
}
