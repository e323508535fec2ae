/*
 * A tabbed options dialog that loads current connectivity settings into its controls and writes
 * them back when OK is pressed. The two-argument constructor copies values from user settings, the
 * static VisaOption properties and IocUtility into check boxes and radio buttons. The OK handler
 * then reads the controls, stores every value back to the same places, and closes the dialog. If
 * the Agilent 488 enable flag changed, the OK handler then asks the main window to start its 488
 * router monitor. Help requests from the button and from F1 go to the same help topic through the
 * supplied HelpWrapper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

using System.Windows.Forms;

using Agilent.TMFramework.InternalUtilities.Environment;


namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
    /// Summary description for ApplicationOptionsDialog.
	/// </summary>
	public class ApplicationOptionsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button m_optionDlgOkButton;
		private System.Windows.Forms.Button m_optionDlgCancelButton;
		private System.Windows.Forms.TabPage m_ioConfigTabPage;
		private System.Windows.Forms.TabPage m_agilentVISATabPage;
		private System.Windows.Forms.TabControl m_optionTabControl;
		private System.Windows.Forms.RadioButton m_loggingOffRadioButton;
		private System.Windows.Forms.RadioButton m_loggingEViewerRadioButton;
		private System.Windows.Forms.RadioButton m_loggingDWindowRadioButton;
		private System.Windows.Forms.ToolTip m_toolTip;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button m_optionDlgHelpButton;
		private System.Windows.Forms.GroupBox m_defaultLockwaitGrpBox;
		private System.Windows.Forms.GroupBox m_visaLoggingGrpBox;
		private System.Windows.Forms.RadioButton m_trueLockwaitRadioButton;
		private System.Windows.Forms.RadioButton m_falseLockwaitRadioButton;
		private System.Windows.Forms.CheckBox m_optionDlgAutoConfigCheckBox;
		private System.Windows.Forms.CheckBox m_optionDlgAutoDiscoveryCheckBox;
		private System.Windows.Forms.GroupBox m_configSettingGrpBox;
		private System.Windows.Forms.TabPage m_nicTabPage;
		private System.Windows.Forms.CheckBox m_useNicCheckBox;
		private System.Windows.Forms.GroupBox m_nicStatusGroupBox;
		private System.Windows.Forms.Label m_nicStatusLabel;
		private System.Windows.Forms.TabPage m_82357TabPage;
		private System.Windows.Forms.GroupBox m_82357GroupBox;
		private System.Windows.Forms.RadioButton m_82357AlwaysRadioButton;
		private System.Windows.Forms.RadioButton m_82357NewRadioButton;
		private System.Windows.Forms.RadioButton m_82357NeverRadioButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Set only by the two-argument constructor; the OK handler writes through it, so the
		/// dialog must be built with that constructor before OK is used.
		/// </summary>
		private SettingsManager m_settings = null;
		/// <summary>
		/// Used only after OK, to restart the router monitor when the Agilent 488 flag was toggled.
		/// </summary>
		private ApplicationWindow m_applicationWindow;
        /// <summary>
        /// Shared by the Help button and the F1 handler; like m_settings, it stays null with the
        /// parameterless constructor.
        /// </summary>
        private HelpWrapper m_help = null;
        private System.ComponentModel.Container m_components = null;


        /// <summary>
        /// Constructor for the form.
        /// </summary>

        public ApplicationOptionsDialog()
        {
            InitializeComponent();    // Required designer variable.
        }

        /// <summary>
        /// Another constructor for the form. This one initializes the form
        /// with curretn values.
        /// </summary>

        public ApplicationOptionsDialog(ApplicationServices    services,
                                        ApplicationWindow         mainWindow)
        {
            // Must run before any control is touched below, because every control field is null
            // until InitializeComponent creates it.
            InitializeComponent();    // Required designer variables.

            m_settings = services.SettingsManager;
            m_applicationWindow = mainWindow;

            string valStr;
            string valAutoConfig;

            valStr    = m_settings.UserSettings.GetValue("ApplicationUtilities.AutoDiscoveryEnabled");
            valAutoConfig = m_settings.UserSettings.GetValue("ApplicationUtilities.AutoConfigurationEnabled");

            bool valB;
            bool valBAutoConfig;

            // Convert.ToBoolean accepts "True"/"False" in any case, maps a null string to false,
            // and throws FormatException for any other text such as "1" or "yes".
            valB = Convert.ToBoolean(valStr);
            valBAutoConfig = Convert.ToBoolean(valAutoConfig);
            m_optionDlgAutoDiscoveryCheckBox.Checked = valB;
            m_optionDlgAutoConfigCheckBox.Checked = valBAutoConfig;


            // setup for visaoptionDlg 
            // VISA Option dialog
            if (VisaOption.DefaultLockWait)
            {
                // Explicitly checking one button of the pair overrides the designer default, which
                // checks the false button.
                m_trueLockwaitRadioButton.Checked = true;
            }
            else
            {
                m_falseLockwaitRadioButton.Checked = true;
            }

            if (VisaOption.Logging == LoggingValue.Dwindow)
            {
                m_loggingDWindowRadioButton.Checked = true;
            }
            else if (VisaOption.Logging == LoggingValue.Eviewer)
            {
                m_loggingEViewerRadioButton.Checked = true;
            }
            else
            {
                // Any logging value other than Dwindow or Eviewer shows as Off.
                m_loggingOffRadioButton.Checked = true;
            }


            // The check box starts from the live IocUtility value; ApplicationOptionsDialog_Load
            // later derives the status label from the same source.
            bool ag488EnabledOld = IocUtility.Agilent488EnableState;
            m_useNicCheckBox.Checked = ag488EnabledOld;


            PopupOnPlugEventType popupMenu82357 = IocUtility.PopupMenuState82357;
            // A value outside Always, New and Never leaves all three buttons unchecked, since the
            // designer checks none of them; OK then falls back to Always.
            switch (popupMenu82357)
            {
                case PopupOnPlugEventType.Always:
                    m_82357AlwaysRadioButton.Checked = true;
                    break;
                case PopupOnPlugEventType.New:
                    m_82357NewRadioButton.Checked = true;
                    break;
                case PopupOnPlugEventType.Never:
                    m_82357NeverRadioButton.Checked = true;
                    break;
            }

            m_help = services.HelpWrapper;

            return;
        }

        /// <summary>
        /// Clean up the form when it is about to be torn down.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // The designer's components container owns the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        #region generated Code

		/// <summary>
		/// Builds every control from the resource manager, so layout and text come from resources.
		/// It presets Off logging, false lockwait and both auto check boxes as checked, and the
		/// two-argument constructor overwrites these defaults.
		/// </summary>
		private void InitializeComponent()
		{
            this.components               = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ApplicationOptionsDialog));
            this.m_optionDlgOkButton = new System.Windows.Forms.Button();
            this.m_optionDlgCancelButton = new System.Windows.Forms.Button();
            this.m_optionTabControl = new System.Windows.Forms.TabControl();
            this.m_agilentVISATabPage = new System.Windows.Forms.TabPage();
            this.m_visaLoggingGrpBox = new System.Windows.Forms.GroupBox();
            this.m_loggingDWindowRadioButton = new System.Windows.Forms.RadioButton();
            this.m_loggingEViewerRadioButton = new System.Windows.Forms.RadioButton();
            this.m_loggingOffRadioButton = new System.Windows.Forms.RadioButton();
            this.m_defaultLockwaitGrpBox = new System.Windows.Forms.GroupBox();
            this.m_trueLockwaitRadioButton = new System.Windows.Forms.RadioButton();
            this.m_falseLockwaitRadioButton = new System.Windows.Forms.RadioButton();
            this.m_82357TabPage = new System.Windows.Forms.TabPage();
            this.m_82357GroupBox = new System.Windows.Forms.GroupBox();
            this.m_82357NeverRadioButton = new System.Windows.Forms.RadioButton();
            this.m_82357NewRadioButton = new System.Windows.Forms.RadioButton();
            this.m_82357AlwaysRadioButton = new System.Windows.Forms.RadioButton();
            this.m_ioConfigTabPage = new System.Windows.Forms.TabPage();
            this.m_configSettingGrpBox = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_optionDlgAutoDiscoveryCheckBox = new System.Windows.Forms.CheckBox();
            this.m_optionDlgAutoConfigCheckBox = new System.Windows.Forms.CheckBox();
            this.m_nicTabPage = new System.Windows.Forms.TabPage();
            this.m_nicStatusGroupBox = new System.Windows.Forms.GroupBox();
            this.m_nicStatusLabel = new System.Windows.Forms.Label();
            this.m_useNicCheckBox = new System.Windows.Forms.CheckBox();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_optionDlgHelpButton = new System.Windows.Forms.Button();
            this.m_optionTabControl.SuspendLayout();
            this.m_agilentVISATabPage.SuspendLayout();
            this.m_visaLoggingGrpBox.SuspendLayout();
            this.m_defaultLockwaitGrpBox.SuspendLayout();
            this.m_82357TabPage.SuspendLayout();
            this.m_82357GroupBox.SuspendLayout();
            this.m_ioConfigTabPage.SuspendLayout();
            this.m_configSettingGrpBox.SuspendLayout();
            this.m_nicTabPage.SuspendLayout();
            this.m_nicStatusGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_optionDlgOkButton
            // 
            this.m_optionDlgOkButton.AccessibleDescription = ((string)(resources.GetObject("m_optionDlgOkButton.AccessibleDescription")));
            this.m_optionDlgOkButton.AccessibleName = ((string)(resources.GetObject("m_optionDlgOkButton.AccessibleName")));
            this.m_optionDlgOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionDlgOkButton.Anchor")));
            this.m_optionDlgOkButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionDlgOkButton.BackgroundImage")));
            this.m_optionDlgOkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionDlgOkButton.Dock")));
            this.m_optionDlgOkButton.Enabled = ((bool)(resources.GetObject("m_optionDlgOkButton.Enabled")));
            this.m_optionDlgOkButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionDlgOkButton.FlatStyle")));
            this.m_optionDlgOkButton.Font = ((System.Drawing.Font)(resources.GetObject("m_optionDlgOkButton.Font")));
            this.m_optionDlgOkButton.Image = ((System.Drawing.Image)(resources.GetObject("m_optionDlgOkButton.Image")));
            this.m_optionDlgOkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgOkButton.ImageAlign")));
            this.m_optionDlgOkButton.ImageIndex = ((int)(resources.GetObject("m_optionDlgOkButton.ImageIndex")));
            this.m_optionDlgOkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionDlgOkButton.ImeMode")));
            this.m_optionDlgOkButton.Location = ((System.Drawing.Point)(resources.GetObject("m_optionDlgOkButton.Location")));
            this.m_optionDlgOkButton.Name = "m_optionDlgOkButton";
            this.m_optionDlgOkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionDlgOkButton.RightToLeft")));
            this.m_optionDlgOkButton.Size = ((System.Drawing.Size)(resources.GetObject("m_optionDlgOkButton.Size")));
            this.m_optionDlgOkButton.TabIndex = ((int)(resources.GetObject("m_optionDlgOkButton.TabIndex")));
            this.m_optionDlgOkButton.Text = resources.GetString("m_optionDlgOkButton.Text");
            this.m_optionDlgOkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgOkButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_optionDlgOkButton, resources.GetString("m_optionDlgOkButton.ToolTip"));
            this.m_optionDlgOkButton.Visible = ((bool)(resources.GetObject("m_optionDlgOkButton.Visible")));
            this.m_optionDlgOkButton.Click += new System.EventHandler(this.m_optionDlgOkButton_Click);
            // 
            // m_optionDlgCancelButton
            // 
            this.m_optionDlgCancelButton.AccessibleDescription = ((string)(resources.GetObject("m_optionDlgCancelButton.AccessibleDescription")));
            this.m_optionDlgCancelButton.AccessibleName = ((string)(resources.GetObject("m_optionDlgCancelButton.AccessibleName")));
            this.m_optionDlgCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionDlgCancelButton.Anchor")));
            this.m_optionDlgCancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionDlgCancelButton.BackgroundImage")));
            this.m_optionDlgCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_optionDlgCancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionDlgCancelButton.Dock")));
            this.m_optionDlgCancelButton.Enabled = ((bool)(resources.GetObject("m_optionDlgCancelButton.Enabled")));
            this.m_optionDlgCancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionDlgCancelButton.FlatStyle")));
            this.m_optionDlgCancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_optionDlgCancelButton.Font")));
            this.m_optionDlgCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_optionDlgCancelButton.Image")));
            this.m_optionDlgCancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgCancelButton.ImageAlign")));
            this.m_optionDlgCancelButton.ImageIndex = ((int)(resources.GetObject("m_optionDlgCancelButton.ImageIndex")));
            this.m_optionDlgCancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionDlgCancelButton.ImeMode")));
            this.m_optionDlgCancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_optionDlgCancelButton.Location")));
            this.m_optionDlgCancelButton.Name = "m_optionDlgCancelButton";
            this.m_optionDlgCancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionDlgCancelButton.RightToLeft")));
            this.m_optionDlgCancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_optionDlgCancelButton.Size")));
            this.m_optionDlgCancelButton.TabIndex = ((int)(resources.GetObject("m_optionDlgCancelButton.TabIndex")));
            this.m_optionDlgCancelButton.Text = resources.GetString("m_optionDlgCancelButton.Text");
            this.m_optionDlgCancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgCancelButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_optionDlgCancelButton, resources.GetString("m_optionDlgCancelButton.ToolTip"));
            this.m_optionDlgCancelButton.Visible = ((bool)(resources.GetObject("m_optionDlgCancelButton.Visible")));
            this.m_optionDlgCancelButton.Click += new System.EventHandler(this.m_optionDlgCancelButton_Click);
            // 
            // m_optionTabControl
            // 
            this.m_optionTabControl.AccessibleDescription = ((string)(resources.GetObject("m_optionTabControl.AccessibleDescription")));
            this.m_optionTabControl.AccessibleName = ((string)(resources.GetObject("m_optionTabControl.AccessibleName")));
            this.m_optionTabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("m_optionTabControl.Alignment")));
            this.m_optionTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionTabControl.Anchor")));
            this.m_optionTabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("m_optionTabControl.Appearance")));
            this.m_optionTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionTabControl.BackgroundImage")));
            this.m_optionTabControl.Controls.Add(this.m_agilentVISATabPage);
            this.m_optionTabControl.Controls.Add(this.m_82357TabPage);
            this.m_optionTabControl.Controls.Add(this.m_ioConfigTabPage);
            this.m_optionTabControl.Controls.Add(this.m_nicTabPage);
            this.m_optionTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionTabControl.Dock")));
            this.m_optionTabControl.Enabled = ((bool)(resources.GetObject("m_optionTabControl.Enabled")));
            this.m_optionTabControl.Font = ((System.Drawing.Font)(resources.GetObject("m_optionTabControl.Font")));
            this.m_optionTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionTabControl.ImeMode")));
            this.m_optionTabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("m_optionTabControl.ItemSize")));
            this.m_optionTabControl.Location = ((System.Drawing.Point)(resources.GetObject("m_optionTabControl.Location")));
            this.m_optionTabControl.Name = "m_optionTabControl";
            this.m_optionTabControl.Padding = ((System.Drawing.Point)(resources.GetObject("m_optionTabControl.Padding")));
            this.m_optionTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionTabControl.RightToLeft")));
            this.m_optionTabControl.SelectedIndex = 0;
            this.m_optionTabControl.ShowToolTips = ((bool)(resources.GetObject("m_optionTabControl.ShowToolTips")));
            this.m_optionTabControl.Size = ((System.Drawing.Size)(resources.GetObject("m_optionTabControl.Size")));
            this.m_optionTabControl.TabIndex = ((int)(resources.GetObject("m_optionTabControl.TabIndex")));
            this.m_optionTabControl.Text = resources.GetString("m_optionTabControl.Text");
            this.m_toolTip.SetToolTip(this.m_optionTabControl, resources.GetString("m_optionTabControl.ToolTip"));
            this.m_optionTabControl.Visible = ((bool)(resources.GetObject("m_optionTabControl.Visible")));
            // 
            // m_agilentVISATabPage
            // 
            this.m_agilentVISATabPage.AccessibleDescription = ((string)(resources.GetObject("m_agilentVISATabPage.AccessibleDescription")));
            this.m_agilentVISATabPage.AccessibleName = ((string)(resources.GetObject("m_agilentVISATabPage.AccessibleName")));
            this.m_agilentVISATabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_agilentVISATabPage.Anchor")));
            this.m_agilentVISATabPage.AutoScroll = ((bool)(resources.GetObject("m_agilentVISATabPage.AutoScroll")));
            this.m_agilentVISATabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_agilentVISATabPage.AutoScrollMargin")));
            this.m_agilentVISATabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_agilentVISATabPage.AutoScrollMinSize")));
            this.m_agilentVISATabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_agilentVISATabPage.BackgroundImage")));
            this.m_agilentVISATabPage.Controls.Add(this.m_visaLoggingGrpBox);
            this.m_agilentVISATabPage.Controls.Add(this.m_defaultLockwaitGrpBox);
            this.m_agilentVISATabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_agilentVISATabPage.Dock")));
            this.m_agilentVISATabPage.Enabled = ((bool)(resources.GetObject("m_agilentVISATabPage.Enabled")));
            this.m_agilentVISATabPage.Font = ((System.Drawing.Font)(resources.GetObject("m_agilentVISATabPage.Font")));
            this.m_agilentVISATabPage.ImageIndex = ((int)(resources.GetObject("m_agilentVISATabPage.ImageIndex")));
            this.m_agilentVISATabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_agilentVISATabPage.ImeMode")));
            this.m_agilentVISATabPage.Location = ((System.Drawing.Point)(resources.GetObject("m_agilentVISATabPage.Location")));
            this.m_agilentVISATabPage.Name = "m_agilentVISATabPage";
            this.m_agilentVISATabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_agilentVISATabPage.RightToLeft")));
            this.m_agilentVISATabPage.Size = ((System.Drawing.Size)(resources.GetObject("m_agilentVISATabPage.Size")));
            this.m_agilentVISATabPage.TabIndex = ((int)(resources.GetObject("m_agilentVISATabPage.TabIndex")));
            this.m_agilentVISATabPage.Text = resources.GetString("m_agilentVISATabPage.Text");
            this.m_toolTip.SetToolTip(this.m_agilentVISATabPage, resources.GetString("m_agilentVISATabPage.ToolTip"));
            this.m_agilentVISATabPage.ToolTipText = resources.GetString("m_agilentVISATabPage.ToolTipText");
            this.m_agilentVISATabPage.Visible = ((bool)(resources.GetObject("m_agilentVISATabPage.Visible")));
            // 
            // m_visaLoggingGrpBox
            // 
            this.m_visaLoggingGrpBox.AccessibleDescription = ((string)(resources.GetObject("m_visaLoggingGrpBox.AccessibleDescription")));
            this.m_visaLoggingGrpBox.AccessibleName = ((string)(resources.GetObject("m_visaLoggingGrpBox.AccessibleName")));
            this.m_visaLoggingGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_visaLoggingGrpBox.Anchor")));
            this.m_visaLoggingGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_visaLoggingGrpBox.BackgroundImage")));
            this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingDWindowRadioButton);
            this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingEViewerRadioButton);
            this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingOffRadioButton);
            this.m_visaLoggingGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_visaLoggingGrpBox.Dock")));
            this.m_visaLoggingGrpBox.Enabled = ((bool)(resources.GetObject("m_visaLoggingGrpBox.Enabled")));
            this.m_visaLoggingGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_visaLoggingGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("m_visaLoggingGrpBox.Font")));
            this.m_visaLoggingGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_visaLoggingGrpBox.ImeMode")));
            this.m_visaLoggingGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("m_visaLoggingGrpBox.Location")));
            this.m_visaLoggingGrpBox.Name = "m_visaLoggingGrpBox";
            this.m_visaLoggingGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_visaLoggingGrpBox.RightToLeft")));
            this.m_visaLoggingGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("m_visaLoggingGrpBox.Size")));
            this.m_visaLoggingGrpBox.TabIndex = ((int)(resources.GetObject("m_visaLoggingGrpBox.TabIndex")));
            this.m_visaLoggingGrpBox.TabStop = false;
            this.m_visaLoggingGrpBox.Text = resources.GetString("m_visaLoggingGrpBox.Text");
            this.m_toolTip.SetToolTip(this.m_visaLoggingGrpBox, resources.GetString("m_visaLoggingGrpBox.ToolTip"));
            this.m_visaLoggingGrpBox.Visible = ((bool)(resources.GetObject("m_visaLoggingGrpBox.Visible")));
            // 
            // m_loggingDWindowRadioButton
            // 
            this.m_loggingDWindowRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_loggingDWindowRadioButton.AccessibleDescription")));
            this.m_loggingDWindowRadioButton.AccessibleName = ((string)(resources.GetObject("m_loggingDWindowRadioButton.AccessibleName")));
            this.m_loggingDWindowRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_loggingDWindowRadioButton.Anchor")));
            this.m_loggingDWindowRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_loggingDWindowRadioButton.Appearance")));
            this.m_loggingDWindowRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_loggingDWindowRadioButton.BackgroundImage")));
            this.m_loggingDWindowRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingDWindowRadioButton.CheckAlign")));
            this.m_loggingDWindowRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_loggingDWindowRadioButton.Dock")));
            this.m_loggingDWindowRadioButton.Enabled = ((bool)(resources.GetObject("m_loggingDWindowRadioButton.Enabled")));
            this.m_loggingDWindowRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_loggingDWindowRadioButton.FlatStyle")));
            this.m_loggingDWindowRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_loggingDWindowRadioButton.Font")));
            this.m_loggingDWindowRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_loggingDWindowRadioButton.Image")));
            this.m_loggingDWindowRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingDWindowRadioButton.ImageAlign")));
            this.m_loggingDWindowRadioButton.ImageIndex = ((int)(resources.GetObject("m_loggingDWindowRadioButton.ImageIndex")));
            this.m_loggingDWindowRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_loggingDWindowRadioButton.ImeMode")));
            this.m_loggingDWindowRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_loggingDWindowRadioButton.Location")));
            this.m_loggingDWindowRadioButton.Name = "m_loggingDWindowRadioButton";
            this.m_loggingDWindowRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_loggingDWindowRadioButton.RightToLeft")));
            this.m_loggingDWindowRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_loggingDWindowRadioButton.Size")));
            this.m_loggingDWindowRadioButton.TabIndex = ((int)(resources.GetObject("m_loggingDWindowRadioButton.TabIndex")));
            this.m_loggingDWindowRadioButton.Text = resources.GetString("m_loggingDWindowRadioButton.Text");
            this.m_loggingDWindowRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingDWindowRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_loggingDWindowRadioButton, resources.GetString("m_loggingDWindowRadioButton.ToolTip"));
            this.m_loggingDWindowRadioButton.Visible = ((bool)(resources.GetObject("m_loggingDWindowRadioButton.Visible")));
            // 
            // m_loggingEViewerRadioButton
            // 
            this.m_loggingEViewerRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_loggingEViewerRadioButton.AccessibleDescription")));
            this.m_loggingEViewerRadioButton.AccessibleName = ((string)(resources.GetObject("m_loggingEViewerRadioButton.AccessibleName")));
            this.m_loggingEViewerRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_loggingEViewerRadioButton.Anchor")));
            this.m_loggingEViewerRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_loggingEViewerRadioButton.Appearance")));
            this.m_loggingEViewerRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_loggingEViewerRadioButton.BackgroundImage")));
            this.m_loggingEViewerRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingEViewerRadioButton.CheckAlign")));
            this.m_loggingEViewerRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_loggingEViewerRadioButton.Dock")));
            this.m_loggingEViewerRadioButton.Enabled = ((bool)(resources.GetObject("m_loggingEViewerRadioButton.Enabled")));
            this.m_loggingEViewerRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_loggingEViewerRadioButton.FlatStyle")));
            this.m_loggingEViewerRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_loggingEViewerRadioButton.Font")));
            this.m_loggingEViewerRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_loggingEViewerRadioButton.Image")));
            this.m_loggingEViewerRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingEViewerRadioButton.ImageAlign")));
            this.m_loggingEViewerRadioButton.ImageIndex = ((int)(resources.GetObject("m_loggingEViewerRadioButton.ImageIndex")));
            this.m_loggingEViewerRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_loggingEViewerRadioButton.ImeMode")));
            this.m_loggingEViewerRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_loggingEViewerRadioButton.Location")));
            this.m_loggingEViewerRadioButton.Name = "m_loggingEViewerRadioButton";
            this.m_loggingEViewerRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_loggingEViewerRadioButton.RightToLeft")));
            this.m_loggingEViewerRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_loggingEViewerRadioButton.Size")));
            this.m_loggingEViewerRadioButton.TabIndex = ((int)(resources.GetObject("m_loggingEViewerRadioButton.TabIndex")));
            this.m_loggingEViewerRadioButton.Text = resources.GetString("m_loggingEViewerRadioButton.Text");
            this.m_loggingEViewerRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingEViewerRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_loggingEViewerRadioButton, resources.GetString("m_loggingEViewerRadioButton.ToolTip"));
            this.m_loggingEViewerRadioButton.Visible = ((bool)(resources.GetObject("m_loggingEViewerRadioButton.Visible")));
            // 
            // m_loggingOffRadioButton
            // 
            this.m_loggingOffRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_loggingOffRadioButton.AccessibleDescription")));
            this.m_loggingOffRadioButton.AccessibleName = ((string)(resources.GetObject("m_loggingOffRadioButton.AccessibleName")));
            this.m_loggingOffRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_loggingOffRadioButton.Anchor")));
            this.m_loggingOffRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_loggingOffRadioButton.Appearance")));
            this.m_loggingOffRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_loggingOffRadioButton.BackgroundImage")));
            this.m_loggingOffRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingOffRadioButton.CheckAlign")));
            this.m_loggingOffRadioButton.Checked = true;
            this.m_loggingOffRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_loggingOffRadioButton.Dock")));
            this.m_loggingOffRadioButton.Enabled = ((bool)(resources.GetObject("m_loggingOffRadioButton.Enabled")));
            this.m_loggingOffRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_loggingOffRadioButton.FlatStyle")));
            this.m_loggingOffRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_loggingOffRadioButton.Font")));
            this.m_loggingOffRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_loggingOffRadioButton.Image")));
            this.m_loggingOffRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingOffRadioButton.ImageAlign")));
            this.m_loggingOffRadioButton.ImageIndex = ((int)(resources.GetObject("m_loggingOffRadioButton.ImageIndex")));
            this.m_loggingOffRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_loggingOffRadioButton.ImeMode")));
            this.m_loggingOffRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_loggingOffRadioButton.Location")));
            this.m_loggingOffRadioButton.Name = "m_loggingOffRadioButton";
            this.m_loggingOffRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_loggingOffRadioButton.RightToLeft")));
            this.m_loggingOffRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_loggingOffRadioButton.Size")));
            this.m_loggingOffRadioButton.TabIndex = ((int)(resources.GetObject("m_loggingOffRadioButton.TabIndex")));
            this.m_loggingOffRadioButton.TabStop = true;
            this.m_loggingOffRadioButton.Text = resources.GetString("m_loggingOffRadioButton.Text");
            this.m_loggingOffRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_loggingOffRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_loggingOffRadioButton, resources.GetString("m_loggingOffRadioButton.ToolTip"));
            this.m_loggingOffRadioButton.Visible = ((bool)(resources.GetObject("m_loggingOffRadioButton.Visible")));
            // 
            // m_defaultLockwaitGrpBox
            // 
            this.m_defaultLockwaitGrpBox.AccessibleDescription = ((string)(resources.GetObject("m_defaultLockwaitGrpBox.AccessibleDescription")));
            this.m_defaultLockwaitGrpBox.AccessibleName = ((string)(resources.GetObject("m_defaultLockwaitGrpBox.AccessibleName")));
            this.m_defaultLockwaitGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_defaultLockwaitGrpBox.Anchor")));
            this.m_defaultLockwaitGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_defaultLockwaitGrpBox.BackgroundImage")));
            this.m_defaultLockwaitGrpBox.Controls.Add(this.m_trueLockwaitRadioButton);
            this.m_defaultLockwaitGrpBox.Controls.Add(this.m_falseLockwaitRadioButton);
            this.m_defaultLockwaitGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_defaultLockwaitGrpBox.Dock")));
            this.m_defaultLockwaitGrpBox.Enabled = ((bool)(resources.GetObject("m_defaultLockwaitGrpBox.Enabled")));
            this.m_defaultLockwaitGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_defaultLockwaitGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("m_defaultLockwaitGrpBox.Font")));
            this.m_defaultLockwaitGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_defaultLockwaitGrpBox.ImeMode")));
            this.m_defaultLockwaitGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("m_defaultLockwaitGrpBox.Location")));
            this.m_defaultLockwaitGrpBox.Name = "m_defaultLockwaitGrpBox";
            this.m_defaultLockwaitGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_defaultLockwaitGrpBox.RightToLeft")));
            this.m_defaultLockwaitGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("m_defaultLockwaitGrpBox.Size")));
            this.m_defaultLockwaitGrpBox.TabIndex = ((int)(resources.GetObject("m_defaultLockwaitGrpBox.TabIndex")));
            this.m_defaultLockwaitGrpBox.TabStop = false;
            this.m_defaultLockwaitGrpBox.Text = resources.GetString("m_defaultLockwaitGrpBox.Text");
            this.m_toolTip.SetToolTip(this.m_defaultLockwaitGrpBox, resources.GetString("m_defaultLockwaitGrpBox.ToolTip"));
            this.m_defaultLockwaitGrpBox.Visible = ((bool)(resources.GetObject("m_defaultLockwaitGrpBox.Visible")));
            // 
            // m_trueLockwaitRadioButton
            // 
            this.m_trueLockwaitRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_trueLockwaitRadioButton.AccessibleDescription")));
            this.m_trueLockwaitRadioButton.AccessibleName = ((string)(resources.GetObject("m_trueLockwaitRadioButton.AccessibleName")));
            this.m_trueLockwaitRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_trueLockwaitRadioButton.Anchor")));
            this.m_trueLockwaitRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_trueLockwaitRadioButton.Appearance")));
            this.m_trueLockwaitRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_trueLockwaitRadioButton.BackgroundImage")));
            this.m_trueLockwaitRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_trueLockwaitRadioButton.CheckAlign")));
            this.m_trueLockwaitRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_trueLockwaitRadioButton.Dock")));
            this.m_trueLockwaitRadioButton.Enabled = ((bool)(resources.GetObject("m_trueLockwaitRadioButton.Enabled")));
            this.m_trueLockwaitRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_trueLockwaitRadioButton.FlatStyle")));
            this.m_trueLockwaitRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_trueLockwaitRadioButton.Font")));
            this.m_trueLockwaitRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_trueLockwaitRadioButton.Image")));
            this.m_trueLockwaitRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_trueLockwaitRadioButton.ImageAlign")));
            this.m_trueLockwaitRadioButton.ImageIndex = ((int)(resources.GetObject("m_trueLockwaitRadioButton.ImageIndex")));
            this.m_trueLockwaitRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_trueLockwaitRadioButton.ImeMode")));
            this.m_trueLockwaitRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_trueLockwaitRadioButton.Location")));
            this.m_trueLockwaitRadioButton.Name = "m_trueLockwaitRadioButton";
            this.m_trueLockwaitRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_trueLockwaitRadioButton.RightToLeft")));
            this.m_trueLockwaitRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_trueLockwaitRadioButton.Size")));
            this.m_trueLockwaitRadioButton.TabIndex = ((int)(resources.GetObject("m_trueLockwaitRadioButton.TabIndex")));
            this.m_trueLockwaitRadioButton.Text = resources.GetString("m_trueLockwaitRadioButton.Text");
            this.m_trueLockwaitRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_trueLockwaitRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_trueLockwaitRadioButton, resources.GetString("m_trueLockwaitRadioButton.ToolTip"));
            this.m_trueLockwaitRadioButton.Visible = ((bool)(resources.GetObject("m_trueLockwaitRadioButton.Visible")));
            // 
            // m_falseLockwaitRadioButton
            // 
            this.m_falseLockwaitRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_falseLockwaitRadioButton.AccessibleDescription")));
            this.m_falseLockwaitRadioButton.AccessibleName = ((string)(resources.GetObject("m_falseLockwaitRadioButton.AccessibleName")));
            this.m_falseLockwaitRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_falseLockwaitRadioButton.Anchor")));
            this.m_falseLockwaitRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_falseLockwaitRadioButton.Appearance")));
            this.m_falseLockwaitRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_falseLockwaitRadioButton.BackgroundImage")));
            this.m_falseLockwaitRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_falseLockwaitRadioButton.CheckAlign")));
            this.m_falseLockwaitRadioButton.Checked = true;
            this.m_falseLockwaitRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_falseLockwaitRadioButton.Dock")));
            this.m_falseLockwaitRadioButton.Enabled = ((bool)(resources.GetObject("m_falseLockwaitRadioButton.Enabled")));
            this.m_falseLockwaitRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_falseLockwaitRadioButton.FlatStyle")));
            this.m_falseLockwaitRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_falseLockwaitRadioButton.Font")));
            this.m_falseLockwaitRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_falseLockwaitRadioButton.Image")));
            this.m_falseLockwaitRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_falseLockwaitRadioButton.ImageAlign")));
            this.m_falseLockwaitRadioButton.ImageIndex = ((int)(resources.GetObject("m_falseLockwaitRadioButton.ImageIndex")));
            this.m_falseLockwaitRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_falseLockwaitRadioButton.ImeMode")));
            this.m_falseLockwaitRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_falseLockwaitRadioButton.Location")));
            this.m_falseLockwaitRadioButton.Name = "m_falseLockwaitRadioButton";
            this.m_falseLockwaitRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_falseLockwaitRadioButton.RightToLeft")));
            this.m_falseLockwaitRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_falseLockwaitRadioButton.Size")));
            this.m_falseLockwaitRadioButton.TabIndex = ((int)(resources.GetObject("m_falseLockwaitRadioButton.TabIndex")));
            this.m_falseLockwaitRadioButton.TabStop = true;
            this.m_falseLockwaitRadioButton.Text = resources.GetString("m_falseLockwaitRadioButton.Text");
            this.m_falseLockwaitRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_falseLockwaitRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_falseLockwaitRadioButton, resources.GetString("m_falseLockwaitRadioButton.ToolTip"));
            this.m_falseLockwaitRadioButton.Visible = ((bool)(resources.GetObject("m_falseLockwaitRadioButton.Visible")));
            // 
            // m_82357TabPage
            // 
            this.m_82357TabPage.AccessibleDescription = ((string)(resources.GetObject("m_82357TabPage.AccessibleDescription")));
            this.m_82357TabPage.AccessibleName = ((string)(resources.GetObject("m_82357TabPage.AccessibleName")));
            this.m_82357TabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_82357TabPage.Anchor")));
            this.m_82357TabPage.AutoScroll = ((bool)(resources.GetObject("m_82357TabPage.AutoScroll")));
            this.m_82357TabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_82357TabPage.AutoScrollMargin")));
            this.m_82357TabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_82357TabPage.AutoScrollMinSize")));
            this.m_82357TabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_82357TabPage.BackgroundImage")));
            this.m_82357TabPage.Controls.Add(this.m_82357GroupBox);
            this.m_82357TabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_82357TabPage.Dock")));
            this.m_82357TabPage.Enabled = ((bool)(resources.GetObject("m_82357TabPage.Enabled")));
            this.m_82357TabPage.Font = ((System.Drawing.Font)(resources.GetObject("m_82357TabPage.Font")));
            this.m_82357TabPage.ImageIndex = ((int)(resources.GetObject("m_82357TabPage.ImageIndex")));
            this.m_82357TabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_82357TabPage.ImeMode")));
            this.m_82357TabPage.Location = ((System.Drawing.Point)(resources.GetObject("m_82357TabPage.Location")));
            this.m_82357TabPage.Name = "m_82357TabPage";
            this.m_82357TabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_82357TabPage.RightToLeft")));
            this.m_82357TabPage.Size = ((System.Drawing.Size)(resources.GetObject("m_82357TabPage.Size")));
            this.m_82357TabPage.TabIndex = ((int)(resources.GetObject("m_82357TabPage.TabIndex")));
            this.m_82357TabPage.Text = resources.GetString("m_82357TabPage.Text");
            this.m_toolTip.SetToolTip(this.m_82357TabPage, resources.GetString("m_82357TabPage.ToolTip"));
            this.m_82357TabPage.ToolTipText = resources.GetString("m_82357TabPage.ToolTipText");
            this.m_82357TabPage.Visible = ((bool)(resources.GetObject("m_82357TabPage.Visible")));
            // 
            // m_82357GroupBox
            // 
            this.m_82357GroupBox.AccessibleDescription = ((string)(resources.GetObject("m_82357GroupBox.AccessibleDescription")));
            this.m_82357GroupBox.AccessibleName = ((string)(resources.GetObject("m_82357GroupBox.AccessibleName")));
            this.m_82357GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_82357GroupBox.Anchor")));
            this.m_82357GroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_82357GroupBox.BackgroundImage")));
            this.m_82357GroupBox.Controls.Add(this.m_82357NeverRadioButton);
            this.m_82357GroupBox.Controls.Add(this.m_82357NewRadioButton);
            this.m_82357GroupBox.Controls.Add(this.m_82357AlwaysRadioButton);
            this.m_82357GroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_82357GroupBox.Dock")));
            this.m_82357GroupBox.Enabled = ((bool)(resources.GetObject("m_82357GroupBox.Enabled")));
            this.m_82357GroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_82357GroupBox.Font")));
            this.m_82357GroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_82357GroupBox.ImeMode")));
            this.m_82357GroupBox.Location = ((System.Drawing.Point)(resources.GetObject("m_82357GroupBox.Location")));
            this.m_82357GroupBox.Name = "m_82357GroupBox";
            this.m_82357GroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_82357GroupBox.RightToLeft")));
            this.m_82357GroupBox.Size = ((System.Drawing.Size)(resources.GetObject("m_82357GroupBox.Size")));
            this.m_82357GroupBox.TabIndex = ((int)(resources.GetObject("m_82357GroupBox.TabIndex")));
            this.m_82357GroupBox.TabStop = false;
            this.m_82357GroupBox.Text = resources.GetString("m_82357GroupBox.Text");
            this.m_toolTip.SetToolTip(this.m_82357GroupBox, resources.GetString("m_82357GroupBox.ToolTip"));
            this.m_82357GroupBox.Visible = ((bool)(resources.GetObject("m_82357GroupBox.Visible")));
            // 
            // m_82357NeverRadioButton
            // 
            this.m_82357NeverRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_82357NeverRadioButton.AccessibleDescription")));
            this.m_82357NeverRadioButton.AccessibleName = ((string)(resources.GetObject("m_82357NeverRadioButton.AccessibleName")));
            this.m_82357NeverRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_82357NeverRadioButton.Anchor")));
            this.m_82357NeverRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_82357NeverRadioButton.Appearance")));
            this.m_82357NeverRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_82357NeverRadioButton.BackgroundImage")));
            this.m_82357NeverRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NeverRadioButton.CheckAlign")));
            this.m_82357NeverRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_82357NeverRadioButton.Dock")));
            this.m_82357NeverRadioButton.Enabled = ((bool)(resources.GetObject("m_82357NeverRadioButton.Enabled")));
            this.m_82357NeverRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_82357NeverRadioButton.FlatStyle")));
            this.m_82357NeverRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_82357NeverRadioButton.Font")));
            this.m_82357NeverRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_82357NeverRadioButton.Image")));
            this.m_82357NeverRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NeverRadioButton.ImageAlign")));
            this.m_82357NeverRadioButton.ImageIndex = ((int)(resources.GetObject("m_82357NeverRadioButton.ImageIndex")));
            this.m_82357NeverRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_82357NeverRadioButton.ImeMode")));
            this.m_82357NeverRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_82357NeverRadioButton.Location")));
            this.m_82357NeverRadioButton.Name = "m_82357NeverRadioButton";
            this.m_82357NeverRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_82357NeverRadioButton.RightToLeft")));
            this.m_82357NeverRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_82357NeverRadioButton.Size")));
            this.m_82357NeverRadioButton.TabIndex = ((int)(resources.GetObject("m_82357NeverRadioButton.TabIndex")));
            this.m_82357NeverRadioButton.Text = resources.GetString("m_82357NeverRadioButton.Text");
            this.m_82357NeverRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NeverRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_82357NeverRadioButton, resources.GetString("m_82357NeverRadioButton.ToolTip"));
            this.m_82357NeverRadioButton.Visible = ((bool)(resources.GetObject("m_82357NeverRadioButton.Visible")));
            // 
            // m_82357NewRadioButton
            // 
            this.m_82357NewRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_82357NewRadioButton.AccessibleDescription")));
            this.m_82357NewRadioButton.AccessibleName = ((string)(resources.GetObject("m_82357NewRadioButton.AccessibleName")));
            this.m_82357NewRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_82357NewRadioButton.Anchor")));
            this.m_82357NewRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_82357NewRadioButton.Appearance")));
            this.m_82357NewRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_82357NewRadioButton.BackgroundImage")));
            this.m_82357NewRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NewRadioButton.CheckAlign")));
            this.m_82357NewRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_82357NewRadioButton.Dock")));
            this.m_82357NewRadioButton.Enabled = ((bool)(resources.GetObject("m_82357NewRadioButton.Enabled")));
            this.m_82357NewRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_82357NewRadioButton.FlatStyle")));
            this.m_82357NewRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_82357NewRadioButton.Font")));
            this.m_82357NewRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_82357NewRadioButton.Image")));
            this.m_82357NewRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NewRadioButton.ImageAlign")));
            this.m_82357NewRadioButton.ImageIndex = ((int)(resources.GetObject("m_82357NewRadioButton.ImageIndex")));
            this.m_82357NewRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_82357NewRadioButton.ImeMode")));
            this.m_82357NewRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_82357NewRadioButton.Location")));
            this.m_82357NewRadioButton.Name = "m_82357NewRadioButton";
            this.m_82357NewRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_82357NewRadioButton.RightToLeft")));
            this.m_82357NewRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_82357NewRadioButton.Size")));
            this.m_82357NewRadioButton.TabIndex = ((int)(resources.GetObject("m_82357NewRadioButton.TabIndex")));
            this.m_82357NewRadioButton.Text = resources.GetString("m_82357NewRadioButton.Text");
            this.m_82357NewRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357NewRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_82357NewRadioButton, resources.GetString("m_82357NewRadioButton.ToolTip"));
            this.m_82357NewRadioButton.Visible = ((bool)(resources.GetObject("m_82357NewRadioButton.Visible")));
            // 
            // m_82357AlwaysRadioButton
            // 
            this.m_82357AlwaysRadioButton.AccessibleDescription = ((string)(resources.GetObject("m_82357AlwaysRadioButton.AccessibleDescription")));
            this.m_82357AlwaysRadioButton.AccessibleName = ((string)(resources.GetObject("m_82357AlwaysRadioButton.AccessibleName")));
            this.m_82357AlwaysRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_82357AlwaysRadioButton.Anchor")));
            this.m_82357AlwaysRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_82357AlwaysRadioButton.Appearance")));
            this.m_82357AlwaysRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_82357AlwaysRadioButton.BackgroundImage")));
            this.m_82357AlwaysRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357AlwaysRadioButton.CheckAlign")));
            this.m_82357AlwaysRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_82357AlwaysRadioButton.Dock")));
            this.m_82357AlwaysRadioButton.Enabled = ((bool)(resources.GetObject("m_82357AlwaysRadioButton.Enabled")));
            this.m_82357AlwaysRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_82357AlwaysRadioButton.FlatStyle")));
            this.m_82357AlwaysRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("m_82357AlwaysRadioButton.Font")));
            this.m_82357AlwaysRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("m_82357AlwaysRadioButton.Image")));
            this.m_82357AlwaysRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357AlwaysRadioButton.ImageAlign")));
            this.m_82357AlwaysRadioButton.ImageIndex = ((int)(resources.GetObject("m_82357AlwaysRadioButton.ImageIndex")));
            this.m_82357AlwaysRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_82357AlwaysRadioButton.ImeMode")));
            this.m_82357AlwaysRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("m_82357AlwaysRadioButton.Location")));
            this.m_82357AlwaysRadioButton.Name = "m_82357AlwaysRadioButton";
            this.m_82357AlwaysRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_82357AlwaysRadioButton.RightToLeft")));
            this.m_82357AlwaysRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("m_82357AlwaysRadioButton.Size")));
            this.m_82357AlwaysRadioButton.TabIndex = ((int)(resources.GetObject("m_82357AlwaysRadioButton.TabIndex")));
            this.m_82357AlwaysRadioButton.Text = resources.GetString("m_82357AlwaysRadioButton.Text");
            this.m_82357AlwaysRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_82357AlwaysRadioButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_82357AlwaysRadioButton, resources.GetString("m_82357AlwaysRadioButton.ToolTip"));
            this.m_82357AlwaysRadioButton.Visible = ((bool)(resources.GetObject("m_82357AlwaysRadioButton.Visible")));
            // 
            // m_ioConfigTabPage
            // 
            this.m_ioConfigTabPage.AccessibleDescription = ((string)(resources.GetObject("m_ioConfigTabPage.AccessibleDescription")));
            this.m_ioConfigTabPage.AccessibleName = ((string)(resources.GetObject("m_ioConfigTabPage.AccessibleName")));
            this.m_ioConfigTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_ioConfigTabPage.Anchor")));
            this.m_ioConfigTabPage.AutoScroll = ((bool)(resources.GetObject("m_ioConfigTabPage.AutoScroll")));
            this.m_ioConfigTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_ioConfigTabPage.AutoScrollMargin")));
            this.m_ioConfigTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_ioConfigTabPage.AutoScrollMinSize")));
            this.m_ioConfigTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_ioConfigTabPage.BackgroundImage")));
            this.m_ioConfigTabPage.Controls.Add(this.m_configSettingGrpBox);
            this.m_ioConfigTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_ioConfigTabPage.Dock")));
            this.m_ioConfigTabPage.Enabled = ((bool)(resources.GetObject("m_ioConfigTabPage.Enabled")));
            this.m_ioConfigTabPage.Font = ((System.Drawing.Font)(resources.GetObject("m_ioConfigTabPage.Font")));
            this.m_ioConfigTabPage.ImageIndex = ((int)(resources.GetObject("m_ioConfigTabPage.ImageIndex")));
            this.m_ioConfigTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_ioConfigTabPage.ImeMode")));
            this.m_ioConfigTabPage.Location = ((System.Drawing.Point)(resources.GetObject("m_ioConfigTabPage.Location")));
            this.m_ioConfigTabPage.Name = "m_ioConfigTabPage";
            this.m_ioConfigTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_ioConfigTabPage.RightToLeft")));
            this.m_ioConfigTabPage.Size = ((System.Drawing.Size)(resources.GetObject("m_ioConfigTabPage.Size")));
            this.m_ioConfigTabPage.TabIndex = ((int)(resources.GetObject("m_ioConfigTabPage.TabIndex")));
            this.m_ioConfigTabPage.Text = resources.GetString("m_ioConfigTabPage.Text");
            this.m_toolTip.SetToolTip(this.m_ioConfigTabPage, resources.GetString("m_ioConfigTabPage.ToolTip"));
            this.m_ioConfigTabPage.ToolTipText = resources.GetString("m_ioConfigTabPage.ToolTipText");
            this.m_ioConfigTabPage.Visible = ((bool)(resources.GetObject("m_ioConfigTabPage.Visible")));
            // 
            // m_configSettingGrpBox
            // 
            this.m_configSettingGrpBox.AccessibleDescription = ((string)(resources.GetObject("m_configSettingGrpBox.AccessibleDescription")));
            this.m_configSettingGrpBox.AccessibleName = ((string)(resources.GetObject("m_configSettingGrpBox.AccessibleName")));
            this.m_configSettingGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_configSettingGrpBox.Anchor")));
            this.m_configSettingGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_configSettingGrpBox.BackgroundImage")));
            this.m_configSettingGrpBox.Controls.Add(this.pictureBox1);
            this.m_configSettingGrpBox.Controls.Add(this.label1);
            this.m_configSettingGrpBox.Controls.Add(this.m_optionDlgAutoDiscoveryCheckBox);
            this.m_configSettingGrpBox.Controls.Add(this.m_optionDlgAutoConfigCheckBox);
            this.m_configSettingGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_configSettingGrpBox.Dock")));
            this.m_configSettingGrpBox.Enabled = ((bool)(resources.GetObject("m_configSettingGrpBox.Enabled")));
            this.m_configSettingGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_configSettingGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("m_configSettingGrpBox.Font")));
            this.m_configSettingGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_configSettingGrpBox.ImeMode")));
            this.m_configSettingGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("m_configSettingGrpBox.Location")));
            this.m_configSettingGrpBox.Name = "m_configSettingGrpBox";
            this.m_configSettingGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_configSettingGrpBox.RightToLeft")));
            this.m_configSettingGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("m_configSettingGrpBox.Size")));
            this.m_configSettingGrpBox.TabIndex = ((int)(resources.GetObject("m_configSettingGrpBox.TabIndex")));
            this.m_configSettingGrpBox.TabStop = false;
            this.m_configSettingGrpBox.Text = resources.GetString("m_configSettingGrpBox.Text");
            this.m_toolTip.SetToolTip(this.m_configSettingGrpBox, resources.GetString("m_configSettingGrpBox.ToolTip"));
            this.m_configSettingGrpBox.Visible = ((bool)(resources.GetObject("m_configSettingGrpBox.Visible")));
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = ((string)(resources.GetObject("pictureBox1.AccessibleDescription")));
            this.pictureBox1.AccessibleName = ((string)(resources.GetObject("pictureBox1.AccessibleName")));
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
            this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
            this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
            this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
            this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
            this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
            this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
            this.m_toolTip.SetToolTip(this.pictureBox1, resources.GetString("pictureBox1.ToolTip"));
            this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
            // 
            // label1
            // 
            this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
            this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.m_toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // m_optionDlgAutoDiscoveryCheckBox
            // 
            this.m_optionDlgAutoDiscoveryCheckBox.AccessibleDescription = ((string)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.AccessibleDescription")));
            this.m_optionDlgAutoDiscoveryCheckBox.AccessibleName = ((string)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.AccessibleName")));
            this.m_optionDlgAutoDiscoveryCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Anchor")));
            this.m_optionDlgAutoDiscoveryCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Appearance")));
            this.m_optionDlgAutoDiscoveryCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.BackgroundImage")));
            this.m_optionDlgAutoDiscoveryCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.CheckAlign")));
            this.m_optionDlgAutoDiscoveryCheckBox.Checked = true;
            this.m_optionDlgAutoDiscoveryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_optionDlgAutoDiscoveryCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Dock")));
            this.m_optionDlgAutoDiscoveryCheckBox.Enabled = ((bool)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Enabled")));
            this.m_optionDlgAutoDiscoveryCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.FlatStyle")));
            this.m_optionDlgAutoDiscoveryCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Font")));
            this.m_optionDlgAutoDiscoveryCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Image")));
            this.m_optionDlgAutoDiscoveryCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.ImageAlign")));
            this.m_optionDlgAutoDiscoveryCheckBox.ImageIndex = ((int)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.ImageIndex")));
            this.m_optionDlgAutoDiscoveryCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.ImeMode")));
            this.m_optionDlgAutoDiscoveryCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Location")));
            this.m_optionDlgAutoDiscoveryCheckBox.Name = "m_optionDlgAutoDiscoveryCheckBox";
            this.m_optionDlgAutoDiscoveryCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.RightToLeft")));
            this.m_optionDlgAutoDiscoveryCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Size")));
            this.m_optionDlgAutoDiscoveryCheckBox.TabIndex = ((int)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.TabIndex")));
            this.m_optionDlgAutoDiscoveryCheckBox.Text = resources.GetString("m_optionDlgAutoDiscoveryCheckBox.Text");
            this.m_optionDlgAutoDiscoveryCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_optionDlgAutoDiscoveryCheckBox, resources.GetString("m_optionDlgAutoDiscoveryCheckBox.ToolTip"));
            this.m_optionDlgAutoDiscoveryCheckBox.Visible = ((bool)(resources.GetObject("m_optionDlgAutoDiscoveryCheckBox.Visible")));
            // 
            // m_optionDlgAutoConfigCheckBox
            // 
            this.m_optionDlgAutoConfigCheckBox.AccessibleDescription = ((string)(resources.GetObject("m_optionDlgAutoConfigCheckBox.AccessibleDescription")));
            this.m_optionDlgAutoConfigCheckBox.AccessibleName = ((string)(resources.GetObject("m_optionDlgAutoConfigCheckBox.AccessibleName")));
            this.m_optionDlgAutoConfigCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Anchor")));
            this.m_optionDlgAutoConfigCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Appearance")));
            this.m_optionDlgAutoConfigCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionDlgAutoConfigCheckBox.BackgroundImage")));
            this.m_optionDlgAutoConfigCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoConfigCheckBox.CheckAlign")));
            this.m_optionDlgAutoConfigCheckBox.Checked = true;
            this.m_optionDlgAutoConfigCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_optionDlgAutoConfigCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Dock")));
            this.m_optionDlgAutoConfigCheckBox.Enabled = ((bool)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Enabled")));
            this.m_optionDlgAutoConfigCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionDlgAutoConfigCheckBox.FlatStyle")));
            this.m_optionDlgAutoConfigCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Font")));
            this.m_optionDlgAutoConfigCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Image")));
            this.m_optionDlgAutoConfigCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoConfigCheckBox.ImageAlign")));
            this.m_optionDlgAutoConfigCheckBox.ImageIndex = ((int)(resources.GetObject("m_optionDlgAutoConfigCheckBox.ImageIndex")));
            this.m_optionDlgAutoConfigCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionDlgAutoConfigCheckBox.ImeMode")));
            this.m_optionDlgAutoConfigCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Location")));
            this.m_optionDlgAutoConfigCheckBox.Name = "m_optionDlgAutoConfigCheckBox";
            this.m_optionDlgAutoConfigCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionDlgAutoConfigCheckBox.RightToLeft")));
            this.m_optionDlgAutoConfigCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Size")));
            this.m_optionDlgAutoConfigCheckBox.TabIndex = ((int)(resources.GetObject("m_optionDlgAutoConfigCheckBox.TabIndex")));
            this.m_optionDlgAutoConfigCheckBox.Text = resources.GetString("m_optionDlgAutoConfigCheckBox.Text");
            this.m_optionDlgAutoConfigCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgAutoConfigCheckBox.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_optionDlgAutoConfigCheckBox, resources.GetString("m_optionDlgAutoConfigCheckBox.ToolTip"));
            this.m_optionDlgAutoConfigCheckBox.Visible = ((bool)(resources.GetObject("m_optionDlgAutoConfigCheckBox.Visible")));
            // 
            // m_nicTabPage
            // 
            this.m_nicTabPage.AccessibleDescription = ((string)(resources.GetObject("m_nicTabPage.AccessibleDescription")));
            this.m_nicTabPage.AccessibleName = ((string)(resources.GetObject("m_nicTabPage.AccessibleName")));
            this.m_nicTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_nicTabPage.Anchor")));
            this.m_nicTabPage.AutoScroll = ((bool)(resources.GetObject("m_nicTabPage.AutoScroll")));
            this.m_nicTabPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_nicTabPage.AutoScrollMargin")));
            this.m_nicTabPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_nicTabPage.AutoScrollMinSize")));
            this.m_nicTabPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_nicTabPage.BackgroundImage")));
            this.m_nicTabPage.Controls.Add(this.m_nicStatusGroupBox);
            this.m_nicTabPage.Controls.Add(this.m_useNicCheckBox);
            this.m_nicTabPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_nicTabPage.Dock")));
            this.m_nicTabPage.Enabled = ((bool)(resources.GetObject("m_nicTabPage.Enabled")));
            this.m_nicTabPage.Font = ((System.Drawing.Font)(resources.GetObject("m_nicTabPage.Font")));
            this.m_nicTabPage.ImageIndex = ((int)(resources.GetObject("m_nicTabPage.ImageIndex")));
            this.m_nicTabPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_nicTabPage.ImeMode")));
            this.m_nicTabPage.Location = ((System.Drawing.Point)(resources.GetObject("m_nicTabPage.Location")));
            this.m_nicTabPage.Name = "m_nicTabPage";
            this.m_nicTabPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_nicTabPage.RightToLeft")));
            this.m_nicTabPage.Size = ((System.Drawing.Size)(resources.GetObject("m_nicTabPage.Size")));
            this.m_nicTabPage.TabIndex = ((int)(resources.GetObject("m_nicTabPage.TabIndex")));
            this.m_nicTabPage.Text = resources.GetString("m_nicTabPage.Text");
            this.m_toolTip.SetToolTip(this.m_nicTabPage, resources.GetString("m_nicTabPage.ToolTip"));
            this.m_nicTabPage.ToolTipText = resources.GetString("m_nicTabPage.ToolTipText");
            this.m_nicTabPage.Visible = ((bool)(resources.GetObject("m_nicTabPage.Visible")));
            // 
            // m_nicStatusGroupBox
            // 
            this.m_nicStatusGroupBox.AccessibleDescription = ((string)(resources.GetObject("m_nicStatusGroupBox.AccessibleDescription")));
            this.m_nicStatusGroupBox.AccessibleName = ((string)(resources.GetObject("m_nicStatusGroupBox.AccessibleName")));
            this.m_nicStatusGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_nicStatusGroupBox.Anchor")));
            this.m_nicStatusGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_nicStatusGroupBox.BackgroundImage")));
            this.m_nicStatusGroupBox.Controls.Add(this.m_nicStatusLabel);
            this.m_nicStatusGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_nicStatusGroupBox.Dock")));
            this.m_nicStatusGroupBox.Enabled = ((bool)(resources.GetObject("m_nicStatusGroupBox.Enabled")));
            this.m_nicStatusGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_nicStatusGroupBox.Font")));
            this.m_nicStatusGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_nicStatusGroupBox.ImeMode")));
            this.m_nicStatusGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("m_nicStatusGroupBox.Location")));
            this.m_nicStatusGroupBox.Name = "m_nicStatusGroupBox";
            this.m_nicStatusGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_nicStatusGroupBox.RightToLeft")));
            this.m_nicStatusGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("m_nicStatusGroupBox.Size")));
            this.m_nicStatusGroupBox.TabIndex = ((int)(resources.GetObject("m_nicStatusGroupBox.TabIndex")));
            this.m_nicStatusGroupBox.TabStop = false;
            this.m_nicStatusGroupBox.Text = resources.GetString("m_nicStatusGroupBox.Text");
            this.m_toolTip.SetToolTip(this.m_nicStatusGroupBox, resources.GetString("m_nicStatusGroupBox.ToolTip"));
            this.m_nicStatusGroupBox.Visible = ((bool)(resources.GetObject("m_nicStatusGroupBox.Visible")));
            // 
            // m_nicStatusLabel
            // 
            this.m_nicStatusLabel.AccessibleDescription = ((string)(resources.GetObject("m_nicStatusLabel.AccessibleDescription")));
            this.m_nicStatusLabel.AccessibleName = ((string)(resources.GetObject("m_nicStatusLabel.AccessibleName")));
            this.m_nicStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_nicStatusLabel.Anchor")));
            this.m_nicStatusLabel.AutoSize = ((bool)(resources.GetObject("m_nicStatusLabel.AutoSize")));
            this.m_nicStatusLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_nicStatusLabel.Dock")));
            this.m_nicStatusLabel.Enabled = ((bool)(resources.GetObject("m_nicStatusLabel.Enabled")));
            this.m_nicStatusLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_nicStatusLabel.Font")));
            this.m_nicStatusLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_nicStatusLabel.Image")));
            this.m_nicStatusLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_nicStatusLabel.ImageAlign")));
            this.m_nicStatusLabel.ImageIndex = ((int)(resources.GetObject("m_nicStatusLabel.ImageIndex")));
            this.m_nicStatusLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_nicStatusLabel.ImeMode")));
            this.m_nicStatusLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_nicStatusLabel.Location")));
            this.m_nicStatusLabel.Name = "m_nicStatusLabel";
            this.m_nicStatusLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_nicStatusLabel.RightToLeft")));
            this.m_nicStatusLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_nicStatusLabel.Size")));
            this.m_nicStatusLabel.TabIndex = ((int)(resources.GetObject("m_nicStatusLabel.TabIndex")));
            this.m_nicStatusLabel.Text = resources.GetString("m_nicStatusLabel.Text");
            this.m_nicStatusLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_nicStatusLabel.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_nicStatusLabel, resources.GetString("m_nicStatusLabel.ToolTip"));
            this.m_nicStatusLabel.Visible = ((bool)(resources.GetObject("m_nicStatusLabel.Visible")));
            // 
            // m_useNicCheckBox
            // 
            this.m_useNicCheckBox.AccessibleDescription = ((string)(resources.GetObject("m_useNicCheckBox.AccessibleDescription")));
            this.m_useNicCheckBox.AccessibleName = ((string)(resources.GetObject("m_useNicCheckBox.AccessibleName")));
            this.m_useNicCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_useNicCheckBox.Anchor")));
            this.m_useNicCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_useNicCheckBox.Appearance")));
            this.m_useNicCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_useNicCheckBox.BackgroundImage")));
            this.m_useNicCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_useNicCheckBox.CheckAlign")));
            this.m_useNicCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_useNicCheckBox.Dock")));
            this.m_useNicCheckBox.Enabled = ((bool)(resources.GetObject("m_useNicCheckBox.Enabled")));
            this.m_useNicCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_useNicCheckBox.FlatStyle")));
            this.m_useNicCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("m_useNicCheckBox.Font")));
            this.m_useNicCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("m_useNicCheckBox.Image")));
            this.m_useNicCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_useNicCheckBox.ImageAlign")));
            this.m_useNicCheckBox.ImageIndex = ((int)(resources.GetObject("m_useNicCheckBox.ImageIndex")));
            this.m_useNicCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_useNicCheckBox.ImeMode")));
            this.m_useNicCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("m_useNicCheckBox.Location")));
            this.m_useNicCheckBox.Name = "m_useNicCheckBox";
            this.m_useNicCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_useNicCheckBox.RightToLeft")));
            this.m_useNicCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("m_useNicCheckBox.Size")));
            this.m_useNicCheckBox.TabIndex = ((int)(resources.GetObject("m_useNicCheckBox.TabIndex")));
            this.m_useNicCheckBox.Text = resources.GetString("m_useNicCheckBox.Text");
            this.m_useNicCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_useNicCheckBox.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_useNicCheckBox, resources.GetString("m_useNicCheckBox.ToolTip"));
            this.m_useNicCheckBox.Visible = ((bool)(resources.GetObject("m_useNicCheckBox.Visible")));
            this.m_useNicCheckBox.Click += new System.EventHandler(this.m_useNicCheckBox_Click);
            // 
            // m_optionDlgHelpButton
            // 
            this.m_optionDlgHelpButton.AccessibleDescription = ((string)(resources.GetObject("m_optionDlgHelpButton.AccessibleDescription")));
            this.m_optionDlgHelpButton.AccessibleName = ((string)(resources.GetObject("m_optionDlgHelpButton.AccessibleName")));
            this.m_optionDlgHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_optionDlgHelpButton.Anchor")));
            this.m_optionDlgHelpButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_optionDlgHelpButton.BackgroundImage")));
            this.m_optionDlgHelpButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_optionDlgHelpButton.Dock")));
            this.m_optionDlgHelpButton.Enabled = ((bool)(resources.GetObject("m_optionDlgHelpButton.Enabled")));
            this.m_optionDlgHelpButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_optionDlgHelpButton.FlatStyle")));
            this.m_optionDlgHelpButton.Font = ((System.Drawing.Font)(resources.GetObject("m_optionDlgHelpButton.Font")));
            this.m_optionDlgHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("m_optionDlgHelpButton.Image")));
            this.m_optionDlgHelpButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgHelpButton.ImageAlign")));
            this.m_optionDlgHelpButton.ImageIndex = ((int)(resources.GetObject("m_optionDlgHelpButton.ImageIndex")));
            this.m_optionDlgHelpButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_optionDlgHelpButton.ImeMode")));
            this.m_optionDlgHelpButton.Location = ((System.Drawing.Point)(resources.GetObject("m_optionDlgHelpButton.Location")));
            this.m_optionDlgHelpButton.Name = "m_optionDlgHelpButton";
            this.m_optionDlgHelpButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_optionDlgHelpButton.RightToLeft")));
            this.m_optionDlgHelpButton.Size = ((System.Drawing.Size)(resources.GetObject("m_optionDlgHelpButton.Size")));
            this.m_optionDlgHelpButton.TabIndex = ((int)(resources.GetObject("m_optionDlgHelpButton.TabIndex")));
            this.m_optionDlgHelpButton.Text = resources.GetString("m_optionDlgHelpButton.Text");
            this.m_optionDlgHelpButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_optionDlgHelpButton.TextAlign")));
            this.m_toolTip.SetToolTip(this.m_optionDlgHelpButton, resources.GetString("m_optionDlgHelpButton.ToolTip"));
            this.m_optionDlgHelpButton.Visible = ((bool)(resources.GetObject("m_optionDlgHelpButton.Visible")));
            this.m_optionDlgHelpButton.Click += new System.EventHandler(this.m_optionDlgHelpButton_Click);
            // 
            // ApplicationOptionsDialog
            // 
            this.AcceptButton = this.m_optionDlgOkButton;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.m_optionDlgCancelButton;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.m_optionDlgHelpButton);
            this.Controls.Add(this.m_optionTabControl);
            this.Controls.Add(this.m_optionDlgCancelButton);
            this.Controls.Add(this.m_optionDlgOkButton);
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
            this.Name = "ApplicationOptionsDialog";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.m_toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.ApplicationOptionsDialog_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ApplicationOptionsDialog_HelpRequested);
            this.m_optionTabControl.ResumeLayout(false);
            this.m_agilentVISATabPage.ResumeLayout(false);
            this.m_visaLoggingGrpBox.ResumeLayout(false);
            this.m_defaultLockwaitGrpBox.ResumeLayout(false);
            this.m_82357TabPage.ResumeLayout(false);
            this.m_82357GroupBox.ResumeLayout(false);
            this.m_ioConfigTabPage.ResumeLayout(false);
            this.m_configSettingGrpBox.ResumeLayout(false);
            this.m_nicTabPage.ResumeLayout(false);
            this.m_nicStatusGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion


        // OK button click handler for option dialog.

        private void m_optionDlgOkButton_Click(object sender, System.EventArgs e)
		{
            // Visa OPtion Property Page

            if (this.m_loggingEViewerRadioButton.Checked)
            {
                VisaOption.Logging = LoggingValue.Eviewer;
            }
            else if (this.m_loggingDWindowRadioButton.Checked)
            {
                VisaOption.Logging = LoggingValue.Dwindow;
            }
            else
            {
                VisaOption.Logging = LoggingValue.Off;
            }

            if (this.m_trueLockwaitRadioButton.Checked)
            {
                VisaOption.DefaultLockWait = true;
            }
            else
            {
                VisaOption.DefaultLockWait = false;
            }


            // 82357 Option Proeprty Page

            bool valueChanged = false;

            // The old value is read again at click time rather than taken from the constructor, so
            // the comparison is against whatever IocUtility holds now.
            bool ag488EnabledOld = IocUtility.Agilent488EnableState;
            bool ag488EnabledNew = m_useNicCheckBox.Checked;
            // For example, stored false and box checked gives true, so the router monitor is
            // restarted after closing.
            valueChanged = (ag488EnabledOld != ag488EnabledNew);

            IocUtility.Agilent488EnableState = ag488EnabledNew;


            // set 82357 property
            PopupOnPlugEventType popupMenu82357 = PopupOnPlugEventType.Always;
            
            // The default of Always set above also covers the case where no button is checked.
            if (this.m_82357AlwaysRadioButton.Checked)
            {
                popupMenu82357 = PopupOnPlugEventType.Always;
            }
            else if (this.m_82357NewRadioButton.Checked)
            {
                popupMenu82357 = PopupOnPlugEventType.New;
            }
            else if (this.m_82357NeverRadioButton.Checked)
            {
                popupMenu82357 = PopupOnPlugEventType.Never;
            }

            IocUtility.PopupMenuState82357 = popupMenu82357;


            // Booleans are stored as "True" or "False" text, which Convert.ToBoolean in the
            // constructor reads back on the next opening.
            m_settings.UserSettings.SetValue("ApplicationUtilities.AutoDiscoveryEnabled", 
                                            m_optionDlgAutoDiscoveryCheckBox.Checked.ToString(), 
                                            Agilent.TMFramework.InternalUtilities.Environment.SettingsScope.User);

            m_settings.UserSettings.SetValue("ApplicationUtilities.AutoConfigurationEnabled", 
                                            m_optionDlgAutoConfigCheckBox.Checked.ToString(), 
                                            Agilent.TMFramework.InternalUtilities.Environment.SettingsScope.User);
			
            // Setting DialogResult before Close lets the caller of ShowDialog see OK; the handler
            // continues after Close, so the monitor restart below still runs.
            this.DialogResult = DialogResult.OK;
			this.Close();


            if (valueChanged)
            {
                // Runs only when the enable flag actually changed, so pressing OK without toggling
                // the box leaves the monitor alone.
                m_applicationWindow.Start488RouterMonitor();
            }
                        
		}

        // Cancel button click handler for option dialog.

        private void m_optionDlgCancelButton_Click(object sender, System.EventArgs e)
		{
			// The designer already gives this button DialogResult.Cancel; nothing is written back,
			// so all settings keep their stored values.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}



        // Help button click handler

        private void m_optionDlgHelpButton_Click(object sender, System.EventArgs e)
        {
            // The same topic key is used for the Help button and for F1, so both open one help
            // page.
            object helpPageId = "options dialog";
            m_help.ShowHelp(this, HelpNavigator.Topic, helpPageId);
        }

        // F1 key ( Help key ) click handler

        private void ApplicationOptionsDialog_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            object helpPageId = "options dialog";
            m_help.ShowHelp(this, HelpNavigator.Topic, helpPageId);
            // Marking the event handled keeps it from being passed on to a parent control.
            hlpevent.Handled = true;
        }


        // Tune the state of the dialog controls before displaying the dialog.

        private void ApplicationOptionsDialog_Load(object sender, System.EventArgs e)
        {
            // At load the stored flag and the check box agree, because the constructor set the box
            // from the same property.
            UpdateAgilent488Status(IocUtility.Agilent488EnableState);
        }

        // Agilent 488 Checkbox handler

        private void m_useNicCheckBox_Click(object sender, System.EventArgs e)
        {
            // Click is raised after the check box toggles, so the label follows the new, not yet
            // saved, choice until OK or Cancel.
            UpdateAgilent488Status(m_useNicCheckBox.Checked);
        }


        // Update the status displayed in the Agilent 488.2 tab control page

        private void UpdateAgilent488Status(bool useAg488)
        {
            // Only the label text changes here; the setting itself is written only by the OK
            // handler.
            if (useAg488)
            {
                this.m_nicStatusLabel.Text = ResMgr.GetString("Ag488Options_UseAgilentOn");
            }
            else
            {
                this.m_nicStatusLabel.Text = ResMgr.GetString("Ag488Options_UseAgilentOff");
            }
        }
	}
}
