/*
 * Shows a fixed-size dialog with a show-at-startup checkbox and OK and Cancel buttons, whose
 * layout and text come from the form's own resources keyed by control name. The caller reads or
 * sets the checkbox through ShowWelcomeWindow.
 */
namespace Agilent.TMFramework.Connectivity
{
	public class WelcomeWindow : System.Windows.Forms.Form
	{
		#region Class Attributes:
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox m_showAtStartupCheckBox;
        private System.Windows.Forms.Button m_okButton;
		private System.Windows.Forms.Button m_cancelButton;

		#endregion

		#region Constructor:
		public WelcomeWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Specific Implementation:
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WelcomeWindow));
            this.m_showAtStartupCheckBox = new System.Windows.Forms.CheckBox();
            this.m_okButton = new System.Windows.Forms.Button();
            this.m_cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // m_showAtStartupCheckBox
            // 
            this.m_showAtStartupCheckBox.AccessibleDescription = resources.GetString("m_showAtStartupCheckBox.AccessibleDescription");
            this.m_showAtStartupCheckBox.AccessibleName = resources.GetString("m_showAtStartupCheckBox.AccessibleName");
            this.m_showAtStartupCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showAtStartupCheckBox.Anchor")));
            this.m_showAtStartupCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showAtStartupCheckBox.Appearance")));
            this.m_showAtStartupCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.m_showAtStartupCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showAtStartupCheckBox.BackgroundImage")));
            this.m_showAtStartupCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showAtStartupCheckBox.CheckAlign")));
            this.m_showAtStartupCheckBox.Checked = true;
            this.m_showAtStartupCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_showAtStartupCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showAtStartupCheckBox.Dock")));
            this.m_showAtStartupCheckBox.Enabled = ((bool)(resources.GetObject("m_showAtStartupCheckBox.Enabled")));
            this.m_showAtStartupCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showAtStartupCheckBox.FlatStyle")));
            this.m_showAtStartupCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_showAtStartupCheckBox.Font")));
            this.m_showAtStartupCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_showAtStartupCheckBox.Image")));
            this.m_showAtStartupCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showAtStartupCheckBox.ImageAlign")));
            this.m_showAtStartupCheckBox.ImageIndex = ((int)(resources.GetObject("m_showAtStartupCheckBox.ImageIndex")));
            this.m_showAtStartupCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showAtStartupCheckBox.ImeMode")));
            this.m_showAtStartupCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_showAtStartupCheckBox.Location")));
            this.m_showAtStartupCheckBox.Name = "m_showAtStartupCheckBox";
            this.m_showAtStartupCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showAtStartupCheckBox.RightToLeft")));
            this.m_showAtStartupCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_showAtStartupCheckBox.Size")));
            this.m_showAtStartupCheckBox.TabIndex = ((int)(resources.GetObject("m_showAtStartupCheckBox.TabIndex")));
            this.m_showAtStartupCheckBox.Text = resources.GetString("m_showAtStartupCheckBox.Text");
            this.m_showAtStartupCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showAtStartupCheckBox.TextAlign")));
            this.m_showAtStartupCheckBox.Visible = ((bool)(resources.GetObject("m_showAtStartupCheckBox.Visible")));
            // 
            // m_okButton
            // 
            this.m_okButton.AccessibleDescription = resources.GetString("m_okButton.AccessibleDescription");
            this.m_okButton.AccessibleName = resources.GetString("m_okButton.AccessibleName");
            this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_okButton.Anchor")));
            this.m_okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_okButton.BackgroundImage")));
            this.m_okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_okButton.Dock")));
            this.m_okButton.Enabled = ((bool)(resources.GetObject("m_okButton.Enabled")));
            this.m_okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_okButton.FlatStyle")));
            this.m_okButton.Font = ((System.Drawing.Font)(resources.GetObject("m_okButton.Font")));
            this.m_okButton.Image = ((System.Drawing.Image)(resources.GetObject("m_okButton.Image")));
            this.m_okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.ImageAlign")));
            this.m_okButton.ImageIndex = ((int)(resources.GetObject("m_okButton.ImageIndex")));
            this.m_okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_okButton.ImeMode")));
            this.m_okButton.Location = ((System.Drawing.Point)(resources.GetObject("m_okButton.Location")));
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_okButton.RightToLeft")));
            this.m_okButton.Size = ((System.Drawing.Size)(resources.GetObject("m_okButton.Size")));
            this.m_okButton.TabIndex = ((int)(resources.GetObject("m_okButton.TabIndex")));
            this.m_okButton.Text = resources.GetString("m_okButton.Text");
            this.m_okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.TextAlign")));
            this.m_okButton.Visible = ((bool)(resources.GetObject("m_okButton.Visible")));
            // 
            // m_cancelButton
            // 
            this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
            this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
            this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
            this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
            this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
            this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
            this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
            this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
            this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
            this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
            this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
            this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
            this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
            this.m_cancelButton.Name = "m_cancelButton";
            this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
            this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
            this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
            this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
            this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
            this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
            // 
            // WelcomeWindow
            // 
            this.AcceptButton = this.m_okButton;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.m_cancelButton;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_okButton);
            this.Controls.Add(this.m_showAtStartupCheckBox);
            this.Controls.Add(this.m_cancelButton);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "WelcomeWindow";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

		}

		/// <summary>
		/// Reads and writes the checkbox directly, so the value still holds after either button
		/// closes the dialog; the checkbox starts checked.
		/// </summary>
		public bool ShowWelcomeWindow
		{
			get
			{
				return m_showAtStartupCheckBox.Checked;
			}
			set
			{
				m_showAtStartupCheckBox.Checked = value;
			}
		}
		#endregion
	}
}
