using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TMFramework.InternalUtils.WinForms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Tells the user that the 488 interface could not be enabled or disabled. The options
	/// dialog sets MessageStr and shows it modally, as often as a change fails; OK closes it and
	/// Help opens the help topic on enabling 488.
	/// </summary>
	public class FailedToEnableDisable488Dialog : System.Windows.Forms.Form
	{
		#region Private Members
		private HelpWrapper m_help = null;
		private System.Windows.Forms.Label m_messageLabel;
		private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_helpButton;
		#endregion

		#region Constructors
		public FailedToEnableDisable488Dialog(HelpWrapper help)
		{
			m_help = help;
			InitializeComponent();
		}
		#endregion

		#region Properties
		/// <summary>
		/// The message shown in the dialog.
		/// </summary>
		public string MessageStr
		{
			get {return m_messageLabel.Text;}
			set {m_messageLabel.Text = value;}
		}
		#endregion

		#region Events
		/// <summary>
		/// The options dialog listens here and forwards AutoConfigChanged; this dialog itself
		/// changes nothing, so it sends no event.
		/// </summary>
		public event ApplicationEventHandler SendApplicationEvent;
		#endregion

		#region Private Methods
		private void InitializeComponent()
		{
			this.m_messageLabel = new System.Windows.Forms.Label();
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_helpButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// m_messageLabel
			//
			this.m_messageLabel.Location = new Point(12, 12);
			this.m_messageLabel.Size = new Size(360, 72);
			this.m_messageLabel.Name = "m_messageLabel";
			//
			// m_okButton
			//
			this.m_okButton.DialogResult = DialogResult.OK;
			this.m_okButton.Location = new Point(216, 96);
			this.m_okButton.Size = new Size(75, 23);
			this.m_okButton.Name = "m_okButton";
			this.m_okButton.Text = ResMgr.GetString("Failed488_OK");
			//
			// m_helpButton
			//
			this.m_helpButton.Location = new Point(297, 96);
			this.m_helpButton.Size = new Size(75, 23);
			this.m_helpButton.Name = "m_helpButton";
			this.m_helpButton.Text = ResMgr.GetString("Failed488_Help");
			this.m_helpButton.Click += new System.EventHandler(this.m_helpButton_Click);
			//
			// FailedToEnableDisable488Dialog
			//
			this.AcceptButton = this.m_okButton;
			this.CancelButton = this.m_okButton;
			this.ClientSize = new Size(384, 131);
			this.Controls.Add(this.m_messageLabel);
			this.Controls.Add(this.m_okButton);
			this.Controls.Add(this.m_helpButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = ResMgr.GetString("Failed488_Title");
			this.ResumeLayout(false);
		}

		private void m_helpButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				m_help.ShowHelp(this, HelpNavigator.KeywordIndex, "enable488");
			}
			catch (Exception ex)
			{
				IoLog.Error(ex.ToString(), "FailedToEnableDisable488Dialog.m_helpButton_Click");
			}
		}
		#endregion
	}
}
