// Stands in for the maker's WinForms utility library: the About box (a picture, the about
// text, the version and an OK button).
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// The About box; the caller fills in the picture, the text and the version.
	/// </summary>
	public class AboutBoxForm : Form
	{
		#region Constructor
		public AboutBoxForm()
		{
			m_pictureBox = new PictureBox();
			m_pictureBox.Location = new Point(8, 8);
			m_pictureBox.Size = new Size(128, 128);
			m_pictureBox.SizeMode = PictureBoxSizeMode.Zoom;

			m_aboutTextLabel = new Label();
			m_aboutTextLabel.Location = new Point(144, 8);
			m_aboutTextLabel.Size = new Size(348, 200);

			m_versionLabel = new Label();
			m_versionLabel.Location = new Point(144, 216);
			m_versionLabel.Size = new Size(348, 20);

			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(417, 248);

			Controls.Add(m_pictureBox);
			Controls.Add(m_aboutTextLabel);
			Controls.Add(m_versionLabel);
			Controls.Add(okButton);
			AcceptButton = okButton;
			ClientSize = new Size(500, 280);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
		}
		#endregion

		#region Properties
		public string AboutText
		{
			get {return m_aboutTextLabel.Text;}
			set {m_aboutTextLabel.Text = value;}
		}

		public PictureBox PictureBox
		{
			get {return m_pictureBox;}
		}

		public string VersionInfo
		{
			get {return m_versionLabel.Text;}
			set {m_versionLabel.Text = value;}
		}
		#endregion

		#region Fields
		private PictureBox m_pictureBox;
		private Label m_aboutTextLabel;
		private Label m_versionLabel;
		#endregion
	}
}
