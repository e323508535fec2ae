/*
 * Loads the current options into the controls and, on OK, writes them back. Auto-discovery and
 * auto-configuration flags come from machine-scoped user settings; logging mode and default
 * lock-wait come from VisaOption; GPIB driver status comes from IocUtility. Loading happens in the
 * constructor and again on Load. OK stores the options, runs Set488State (which renames driver
 * files and records a status code), raises PreferencesChanged, then closes and disposes the form.
 * Cancel only closes and disposes. AutoConfigChanged events raised by the failure dialog are
 * re-raised to this dialog's own SendApplicationEvent subscribers.
 */
namespace Agilent.TMFramework.Connectivity
{
	#region Using directives

	using System;
    using System.Collections.Generic;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Agilent.TMFramework.InternalUtils.WinForms;
	
	#endregion
	
	/// <summary>
	/// The application options dialog
	/// </summary>	
    public class ApplicationOptionsDialog : System.Windows.Forms.Form
	{
		#region Private Members

		/// <summary>
		/// Indexes follow the order in which InitializeComponent adds pages: logging,
		/// configuration, NIC, then 82357. Removing the last page in the constructor leaves these
		/// three indexes valid.
		/// </summary>
		private const int VisaOptionsTabIndex = 0;
		private const int ConfigurationOptionsTabIndex = 1;
		private const int Agilent488TabIndex = 2;

		private System.Windows.Forms.Button   m_optionDlgOkButton;
		private System.Windows.Forms.Button   m_optionDlgCancelButton;
		private SettingsManager               m_settings                  = null;
        private HelpWrapper                   m_help                      = null;
		private ApplicationWindow             m_applicationWindow         = null;
		/// <summary>
		/// Rebuilt on every call to InitializeOptionDialogState. Set488State shows it modally when
		/// a driver rename fails.
		/// </summary>
		private FailedToEnableDisable488Dialog m_failedEnable488Dialog    = null;
        /// <summary>
        /// Counts double-clicks on the configuration picture box. It is never reset while the
        /// dialog lives.
        /// </summary>
        private int                           m_dumpTestDoubleClicks      = 0;
		
		#endregion

		#region Designer Members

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
		private System.Windows.Forms.TabPage m_82357TabPage;
		private System.Windows.Forms.GroupBox m_82357GroupBox;
		private System.Windows.Forms.RadioButton m_82357AlwaysRadioButton;
		private System.Windows.Forms.RadioButton m_82357NewRadioButton;
		private System.Windows.Forms.RadioButton m_82357NeverRadioButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox m_configOptionsPictureBox1;
		private System.Windows.Forms.PictureBox m_tallalor488EnablePictureBox;
		private System.Windows.Forms.Label m_nicStatusLabel2;
		private System.Windows.Forms.LinkLabel m_tallalor488InfoLinkLabel2;
		private System.ComponentModel.Container m_components;

		#endregion

		#region Application Event handler

		public event ApplicationEventHandler SendApplicationEvent;
		void OnApplicationEvent(ApplicationEventArgs e)
		{
			// A null event field means no handlers are attached. Invoking it then would throw
			// NullReferenceException.
			if (SendApplicationEvent != null)
				SendApplicationEvent(this, e);
		}


		/// <summary>
		/// Receive application events
		/// </summary>
		/// <param name="sender">Object that fired the event</param>
		/// <param name="e">Event arguments</param>
		public void ReceiveApplicationEvent(object sender, ApplicationEventArgs e)
		{	
			//forward AutoConfigChanged events
			switch(e.EventType)
			{
				
				// Only AutoConfigChanged is re-raised, with fresh arguments and this dialog as
				// sender. Every other event type is dropped.
				case ApplicationEventType.AutoConfigChanged:
					OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.AutoConfigChanged, null));
					break;				
			}
		}	
		
		#endregion

		#region Construction / Initialization

		/// <summary>
		/// Application options dialog constructor with no arguments.  This constructor is provided so that forms designer can be used to edit the dialog.
		/// </summary>
		public ApplicationOptionsDialog()
		{
			// Only builds the controls. No settings manager, help wrapper or main window is
			// attached.
			InitializeComponent();
		}

		/// <param name="mainWindow">The ACE Main Window</param>
        /// <param name="services">The ApplicationServices instance</param>
		public ApplicationOptionsDialog(ApplicationServices services, ApplicationWindow mainWindow)
		{
			InitializeComponent();
			
            //remove the 82357A tab.
			//It is supposed to be  an advanced and seldom-used options tab
			foreach(TabPage page in m_optionTabControl.TabPages)
			{
				// Matches the Name set in InitializeComponent. The break leaves the foreach
				// immediately, because changing TabPages while enumerating it would break the
				// enumerator on the next step.
				if(page.Name == "m_82357TabPage")
				{
				    m_optionTabControl.TabPages.Remove(page);
				    break;
				}
			}
            
            // Must be assigned before InitializeOptionDialogState, which reads user settings
            // through it.
            m_settings = services.SettingsManager;
            m_help = services.HelpWrapper;

			m_applicationWindow = mainWindow;

            // Also runs from the Load handler, so the controls are filled twice. Each run creates
            // a new failure dialog and adds another subscription; both are disposed with this
            // dialog.
            InitializeOptionDialogState();
		}

		#endregion

	#region Cleanup

		
		/// <summary>
		/// Cleans up resources upon destruction.
		/// </summary>
		/// <param name="disposing"></param>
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
		
		#endregion
		
		#region Windows Forms Designer Auto-Generated Code
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationOptionsDialog));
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
			this.m_ioConfigTabPage = new System.Windows.Forms.TabPage();
			this.m_configSettingGrpBox = new System.Windows.Forms.GroupBox();
			this.m_configOptionsPictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.m_optionDlgAutoDiscoveryCheckBox = new System.Windows.Forms.CheckBox();
			this.m_optionDlgAutoConfigCheckBox = new System.Windows.Forms.CheckBox();
			this.m_nicTabPage = new System.Windows.Forms.TabPage();
			this.m_nicStatusGroupBox = new System.Windows.Forms.GroupBox();
			this.m_tallalor488InfoLinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.m_nicStatusLabel2 = new System.Windows.Forms.Label();
			this.m_tallalor488EnablePictureBox = new System.Windows.Forms.PictureBox();
			this.m_useNicCheckBox = new System.Windows.Forms.CheckBox();
			this.m_82357TabPage = new System.Windows.Forms.TabPage();
			this.m_82357GroupBox = new System.Windows.Forms.GroupBox();
			this.m_82357NeverRadioButton = new System.Windows.Forms.RadioButton();
			this.m_82357NewRadioButton = new System.Windows.Forms.RadioButton();
			this.m_82357AlwaysRadioButton = new System.Windows.Forms.RadioButton();
			this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_optionDlgHelpButton = new System.Windows.Forms.Button();
			this.m_optionTabControl.SuspendLayout();
			this.m_agilentVISATabPage.SuspendLayout();
			this.m_visaLoggingGrpBox.SuspendLayout();
			this.m_defaultLockwaitGrpBox.SuspendLayout();
			this.m_ioConfigTabPage.SuspendLayout();
			this.m_configSettingGrpBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_configOptionsPictureBox1)).BeginInit();
			this.m_nicTabPage.SuspendLayout();
			this.m_nicStatusGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_tallalor488EnablePictureBox)).BeginInit();
			this.m_82357TabPage.SuspendLayout();
			this.m_82357GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_optionDlgOkButton
			// 
			resources.ApplyResources(this.m_optionDlgOkButton, "m_optionDlgOkButton");
			this.m_optionDlgOkButton.Name = "m_optionDlgOkButton";
			this.m_optionDlgOkButton.Click += new System.EventHandler(this.m_optionDlgOkButton_Click);
			// 
			// m_optionDlgCancelButton
			// 
			resources.ApplyResources(this.m_optionDlgCancelButton, "m_optionDlgCancelButton");
			this.m_optionDlgCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_optionDlgCancelButton.Name = "m_optionDlgCancelButton";
			this.m_optionDlgCancelButton.Click += new System.EventHandler(this.m_optionDlgCancelButton_Click);
			// 
			// m_optionTabControl
			// 
			this.m_optionTabControl.Controls.Add(this.m_agilentVISATabPage);
			this.m_optionTabControl.Controls.Add(this.m_ioConfigTabPage);
			this.m_optionTabControl.Controls.Add(this.m_nicTabPage);
			this.m_optionTabControl.Controls.Add(this.m_82357TabPage);
			resources.ApplyResources(this.m_optionTabControl, "m_optionTabControl");
			this.m_optionTabControl.Name = "m_optionTabControl";
			this.m_optionTabControl.SelectedIndex = 0;
			// 
			// m_agilentVISATabPage
			// 
			this.m_agilentVISATabPage.Controls.Add(this.m_visaLoggingGrpBox);
			this.m_agilentVISATabPage.Controls.Add(this.m_defaultLockwaitGrpBox);
			resources.ApplyResources(this.m_agilentVISATabPage, "m_agilentVISATabPage");
			this.m_agilentVISATabPage.Name = "m_agilentVISATabPage";
			this.m_agilentVISATabPage.UseVisualStyleBackColor = true;
			// 
			// m_visaLoggingGrpBox
			// 
			resources.ApplyResources(this.m_visaLoggingGrpBox, "m_visaLoggingGrpBox");
			this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingDWindowRadioButton);
			this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingEViewerRadioButton);
			this.m_visaLoggingGrpBox.Controls.Add(this.m_loggingOffRadioButton);
			this.m_visaLoggingGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_visaLoggingGrpBox.Name = "m_visaLoggingGrpBox";
			this.m_visaLoggingGrpBox.TabStop = false;
			// 
			// m_loggingDWindowRadioButton
			// 
			resources.ApplyResources(this.m_loggingDWindowRadioButton, "m_loggingDWindowRadioButton");
			this.m_loggingDWindowRadioButton.Name = "m_loggingDWindowRadioButton";
			this.m_toolTip.SetToolTip(this.m_loggingDWindowRadioButton, resources.GetString("m_loggingDWindowRadioButton.ToolTip"));
			// 
			// m_loggingEViewerRadioButton
			// 
			resources.ApplyResources(this.m_loggingEViewerRadioButton, "m_loggingEViewerRadioButton");
			this.m_loggingEViewerRadioButton.Name = "m_loggingEViewerRadioButton";
			this.m_toolTip.SetToolTip(this.m_loggingEViewerRadioButton, resources.GetString("m_loggingEViewerRadioButton.ToolTip"));
			// 
			// m_loggingOffRadioButton
			// 
			resources.ApplyResources(this.m_loggingOffRadioButton, "m_loggingOffRadioButton");
			this.m_loggingOffRadioButton.Checked = true;
			this.m_loggingOffRadioButton.Name = "m_loggingOffRadioButton";
			this.m_loggingOffRadioButton.TabStop = true;
			this.m_toolTip.SetToolTip(this.m_loggingOffRadioButton, resources.GetString("m_loggingOffRadioButton.ToolTip"));
			// 
			// m_defaultLockwaitGrpBox
			// 
			resources.ApplyResources(this.m_defaultLockwaitGrpBox, "m_defaultLockwaitGrpBox");
			this.m_defaultLockwaitGrpBox.Controls.Add(this.m_trueLockwaitRadioButton);
			this.m_defaultLockwaitGrpBox.Controls.Add(this.m_falseLockwaitRadioButton);
			this.m_defaultLockwaitGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_defaultLockwaitGrpBox.Name = "m_defaultLockwaitGrpBox";
			this.m_defaultLockwaitGrpBox.TabStop = false;
			// 
			// m_trueLockwaitRadioButton
			// 
			resources.ApplyResources(this.m_trueLockwaitRadioButton, "m_trueLockwaitRadioButton");
			this.m_trueLockwaitRadioButton.Name = "m_trueLockwaitRadioButton";
			this.m_toolTip.SetToolTip(this.m_trueLockwaitRadioButton, resources.GetString("m_trueLockwaitRadioButton.ToolTip"));
			// 
			// m_falseLockwaitRadioButton
			// 
			resources.ApplyResources(this.m_falseLockwaitRadioButton, "m_falseLockwaitRadioButton");
			this.m_falseLockwaitRadioButton.Checked = true;
			this.m_falseLockwaitRadioButton.Name = "m_falseLockwaitRadioButton";
			this.m_falseLockwaitRadioButton.TabStop = true;
			this.m_toolTip.SetToolTip(this.m_falseLockwaitRadioButton, resources.GetString("m_falseLockwaitRadioButton.ToolTip"));
			// 
			// m_ioConfigTabPage
			// 
			this.m_ioConfigTabPage.Controls.Add(this.m_configSettingGrpBox);
			resources.ApplyResources(this.m_ioConfigTabPage, "m_ioConfigTabPage");
			this.m_ioConfigTabPage.Name = "m_ioConfigTabPage";
			this.m_ioConfigTabPage.UseVisualStyleBackColor = true;
			// 
			// m_configSettingGrpBox
			// 
			resources.ApplyResources(this.m_configSettingGrpBox, "m_configSettingGrpBox");
			this.m_configSettingGrpBox.Controls.Add(this.m_configOptionsPictureBox1);
			this.m_configSettingGrpBox.Controls.Add(this.label1);
			this.m_configSettingGrpBox.Controls.Add(this.m_optionDlgAutoDiscoveryCheckBox);
			this.m_configSettingGrpBox.Controls.Add(this.m_optionDlgAutoConfigCheckBox);
			this.m_configSettingGrpBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_configSettingGrpBox.Name = "m_configSettingGrpBox";
			this.m_configSettingGrpBox.TabStop = false;
			// 
			// m_configOptionsPictureBox1
			// 
			resources.ApplyResources(this.m_configOptionsPictureBox1, "m_configOptionsPictureBox1");
			this.m_configOptionsPictureBox1.Name = "m_configOptionsPictureBox1";
			this.m_configOptionsPictureBox1.TabStop = false;
			this.m_configOptionsPictureBox1.DoubleClick += new System.EventHandler(this.m_configOptionsPictureBox1_DoubleClick);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// m_optionDlgAutoDiscoveryCheckBox
			// 
			resources.ApplyResources(this.m_optionDlgAutoDiscoveryCheckBox, "m_optionDlgAutoDiscoveryCheckBox");
			this.m_optionDlgAutoDiscoveryCheckBox.Checked = true;
			this.m_optionDlgAutoDiscoveryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_optionDlgAutoDiscoveryCheckBox.Name = "m_optionDlgAutoDiscoveryCheckBox";
			this.m_toolTip.SetToolTip(this.m_optionDlgAutoDiscoveryCheckBox, resources.GetString("m_optionDlgAutoDiscoveryCheckBox.ToolTip"));
			// 
			// m_optionDlgAutoConfigCheckBox
			// 
			resources.ApplyResources(this.m_optionDlgAutoConfigCheckBox, "m_optionDlgAutoConfigCheckBox");
			this.m_optionDlgAutoConfigCheckBox.Checked = true;
			this.m_optionDlgAutoConfigCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.m_optionDlgAutoConfigCheckBox.Name = "m_optionDlgAutoConfigCheckBox";
			this.m_toolTip.SetToolTip(this.m_optionDlgAutoConfigCheckBox, resources.GetString("m_optionDlgAutoConfigCheckBox.ToolTip"));
			// 
			// m_nicTabPage
			// 
			this.m_nicTabPage.Controls.Add(this.m_nicStatusGroupBox);
			resources.ApplyResources(this.m_nicTabPage, "m_nicTabPage");
			this.m_nicTabPage.Name = "m_nicTabPage";
			this.m_nicTabPage.UseVisualStyleBackColor = true;
			// 
			// m_nicStatusGroupBox
			// 
			resources.ApplyResources(this.m_nicStatusGroupBox, "m_nicStatusGroupBox");
			this.m_nicStatusGroupBox.Controls.Add(this.m_tallalor488InfoLinkLabel2);
			this.m_nicStatusGroupBox.Controls.Add(this.m_nicStatusLabel2);
			this.m_nicStatusGroupBox.Controls.Add(this.m_tallalor488EnablePictureBox);
			this.m_nicStatusGroupBox.Controls.Add(this.m_useNicCheckBox);
			this.m_nicStatusGroupBox.Name = "m_nicStatusGroupBox";
			this.m_nicStatusGroupBox.TabStop = false;
			// 
			// m_tallalor488InfoLinkLabel2
			// 
			resources.ApplyResources(this.m_tallalor488InfoLinkLabel2, "m_tallalor488InfoLinkLabel2");
			this.m_tallalor488InfoLinkLabel2.Name = "m_tallalor488InfoLinkLabel2";
			this.m_tallalor488InfoLinkLabel2.TabStop = true;
			this.m_tallalor488InfoLinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.m_tallalor488InfoLinkLabel2_LinkClicked);
			// 
			// m_nicStatusLabel2
			// 
			resources.ApplyResources(this.m_nicStatusLabel2, "m_nicStatusLabel2");
			this.m_nicStatusLabel2.Name = "m_nicStatusLabel2";
			// 
			// m_tallalor488EnablePictureBox
			// 
			resources.ApplyResources(this.m_tallalor488EnablePictureBox, "m_tallalor488EnablePictureBox");
			this.m_tallalor488EnablePictureBox.Name = "m_tallalor488EnablePictureBox";
			this.m_tallalor488EnablePictureBox.TabStop = false;
			// 
			// m_useNicCheckBox
			// 
			resources.ApplyResources(this.m_useNicCheckBox, "m_useNicCheckBox");
			this.m_useNicCheckBox.Name = "m_useNicCheckBox";
			this.m_toolTip.SetToolTip(this.m_useNicCheckBox, resources.GetString("m_useNicCheckBox.ToolTip"));
			// 
			// m_82357TabPage
			// 
			this.m_82357TabPage.Controls.Add(this.m_82357GroupBox);
			resources.ApplyResources(this.m_82357TabPage, "m_82357TabPage");
			this.m_82357TabPage.Name = "m_82357TabPage";
			this.m_82357TabPage.UseVisualStyleBackColor = true;
			// 
			// m_82357GroupBox
			// 
			resources.ApplyResources(this.m_82357GroupBox, "m_82357GroupBox");
			this.m_82357GroupBox.Controls.Add(this.m_82357NeverRadioButton);
			this.m_82357GroupBox.Controls.Add(this.m_82357NewRadioButton);
			this.m_82357GroupBox.Controls.Add(this.m_82357AlwaysRadioButton);
			this.m_82357GroupBox.Name = "m_82357GroupBox";
			this.m_82357GroupBox.TabStop = false;
			// 
			// m_82357NeverRadioButton
			// 
			resources.ApplyResources(this.m_82357NeverRadioButton, "m_82357NeverRadioButton");
			this.m_82357NeverRadioButton.Name = "m_82357NeverRadioButton";
			this.m_toolTip.SetToolTip(this.m_82357NeverRadioButton, resources.GetString("m_82357NeverRadioButton.ToolTip"));
			// 
			// m_82357NewRadioButton
			// 
			resources.ApplyResources(this.m_82357NewRadioButton, "m_82357NewRadioButton");
			this.m_82357NewRadioButton.Name = "m_82357NewRadioButton";
			this.m_toolTip.SetToolTip(this.m_82357NewRadioButton, resources.GetString("m_82357NewRadioButton.ToolTip"));
			// 
			// m_82357AlwaysRadioButton
			// 
			resources.ApplyResources(this.m_82357AlwaysRadioButton, "m_82357AlwaysRadioButton");
			this.m_82357AlwaysRadioButton.Name = "m_82357AlwaysRadioButton";
			this.m_toolTip.SetToolTip(this.m_82357AlwaysRadioButton, resources.GetString("m_82357AlwaysRadioButton.ToolTip"));
			// 
			// m_optionDlgHelpButton
			// 
			resources.ApplyResources(this.m_optionDlgHelpButton, "m_optionDlgHelpButton");
			this.m_optionDlgHelpButton.Name = "m_optionDlgHelpButton";
			this.m_optionDlgHelpButton.Click += new System.EventHandler(this.m_optionDlgHelpButton_Click);
			// 
			// ApplicationOptionsDialog
			// 
			this.AcceptButton = this.m_optionDlgOkButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.CancelButton = this.m_optionDlgCancelButton;
			this.Controls.Add(this.m_optionDlgHelpButton);
			this.Controls.Add(this.m_optionTabControl);
			this.Controls.Add(this.m_optionDlgCancelButton);
			this.Controls.Add(this.m_optionDlgOkButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ApplicationOptionsDialog";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.ApplicationOptionsDialog_Load);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ApplicationOptionsDialog_HelpRequested);
			this.m_optionTabControl.ResumeLayout(false);
			this.m_agilentVISATabPage.ResumeLayout(false);
			this.m_agilentVISATabPage.PerformLayout();
			this.m_visaLoggingGrpBox.ResumeLayout(false);
			this.m_visaLoggingGrpBox.PerformLayout();
			this.m_defaultLockwaitGrpBox.ResumeLayout(false);
			this.m_defaultLockwaitGrpBox.PerformLayout();
			this.m_ioConfigTabPage.ResumeLayout(false);
			this.m_ioConfigTabPage.PerformLayout();
			this.m_configSettingGrpBox.ResumeLayout(false);
			this.m_configSettingGrpBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_configOptionsPictureBox1)).EndInit();
			this.m_nicTabPage.ResumeLayout(false);
			this.m_nicTabPage.PerformLayout();
			this.m_nicStatusGroupBox.ResumeLayout(false);
			this.m_nicStatusGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_tallalor488EnablePictureBox)).EndInit();
			this.m_82357TabPage.ResumeLayout(false);
			this.m_82357TabPage.PerformLayout();
			this.m_82357GroupBox.ResumeLayout(false);
			this.m_82357GroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Stores the selected options and closes the dialog.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_optionDlgOkButton_Click(object sender, System.EventArgs e)
		{					
			// The three logging radio buttons share a group box and are mutually exclusive.
			// Anything other than event viewer or debug window is stored as Off.
			if (m_loggingEViewerRadioButton.Checked == true)
				VisaOption.Logging = LoggingValue.EventViewer;
			else if (m_loggingDWindowRadioButton.Checked == true)
				VisaOption.Logging = LoggingValue.DebugWindow;
			else
				VisaOption.Logging = LoggingValue.Off;

			if(m_trueLockwaitRadioButton.Checked == true)
				VisaOption.DefaultLockWait = true;
			else
				VisaOption.DefaultLockWait = false;


			// Runs before the auto flags are saved. Its failure dialog is modal, and the OK path
			// continues after it closes whatever the rename result.
			Set488State();	

			// Stored as the text of bool.ToString, "True" or "False". InitializeOptionDialogState
			// parses it back with Convert.ToBoolean.
			m_settings.UserSettings.SetValue("ApplicationUtilities.AutoDiscoveryEnabled", m_optionDlgAutoDiscoveryCheckBox.Checked.ToString(), SettingsScope.Machine);
			m_settings.UserSettings.SetValue("ApplicationUtilities.AutoConfigurationEnabled", m_optionDlgAutoConfigCheckBox.Checked.ToString(), SettingsScope.Machine);
			this.DialogResult = DialogResult.OK;

            // Raised after every value has been written, so subscribers read the new settings.
            OnApplicationEvent(new ApplicationEventArgs(ApplicationEventType.PreferencesChanged, null));
			
			DestroyDialog();
		}

		/// <summary>
		/// Common cleanup code here for both the OK and Cancel buttons.
		/// </summary>
		private void DestroyDialog()
		{
			//close and dispose of this dialog
			Close();
			// Removes this dialog's own handler from its own event. Removing a delegate that is
			// not in the list leaves the event unchanged.
			SendApplicationEvent -= new ApplicationEventHandler(this.ReceiveApplicationEvent);

			this.Dispose();			
		}
		
		/// <summary>
		/// Dismisses preferences dialog box without updating options.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_optionDlgCancelButton_Click(object sender, System.EventArgs e)
		{
			// Nothing is written, so VisaOption, user settings and the driver files keep their
			// earlier state.
			this.DialogResult = DialogResult.Cancel;
			DestroyDialog();
		}

		/// <summary>
		/// Displays the options dialog help
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_optionDlgHelpButton_Click(object sender, System.EventArgs e)
		{
			string keyWord = "options dialog";
			// Uses the same keyword index entry as the F1 handler below.
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, keyWord);			
		}

		private void ApplicationOptionsDialog_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			 string keyWord = "options dialog";
			 m_help.ShowHelp(this, HelpNavigator.KeywordIndex, keyWord);			 
			 // Marking it handled stops HelpRequested from bubbling up to the parent.
			 hlpevent.Handled = true;
		}

        private void ApplicationOptionsDialog_Load(object sender, EventArgs e)
        {
            IORemoteClient.RemoteClient = null;
            // Re-reads everything when the form loads, so the controls match the stored state at
            // the moment of display.
            InitializeOptionDialogState();
        }
		
		/// <summary>
		/// Displays the help about enabling 488
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_tallalor488InfoLinkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{		
			//invoke help viewer
			string keyWord = "enable488";
			m_help.ShowHelp(this, HelpNavigator.KeywordIndex, keyWord);			
		}


		private void m_configOptionsPictureBox1_DoubleClick(object sender, EventArgs e)
		{
			m_dumpTestDoubleClicks++;

			// From the second double-click on, every double-click throws an unhandled exception on
			// the UI thread.
			if (m_dumpTestDoubleClicks >= 2)
				throw new ApplicationException("Intentionally generated error report. This is a test feature.");
		}


		private void InitializeOptionDialogState()
		{
			//update auto discovery and auto config checkbox values
			string autoDiscoveryValue = m_settings.UserSettings.GetValue("ApplicationUtilities.AutoDiscoveryEnabled");
			string autoConfigValue    = m_settings.UserSettings.GetValue("ApplicationUtilities.AutoConfigurationEnabled");
			
			// Convert.ToBoolean returns false for a null string, so a missing setting shows as
			// unchecked. Text other than true or false (case-insensitive, surrounding whitespace
			// ignored) throws FormatException.
			bool autoDiscoveryEnabled = Convert.ToBoolean(autoDiscoveryValue);
			bool autoConfigEnabled    = Convert.ToBoolean(autoConfigValue);

			m_optionDlgAutoDiscoveryCheckBox.Checked = autoDiscoveryEnabled;
			m_optionDlgAutoConfigCheckBox.Checked = autoConfigEnabled;
			

			// Mirrors the OK handler, so an unchanged dialog writes back the same values it
			// loaded.
			if (VisaOption.DefaultLockWait == true)
				m_trueLockwaitRadioButton.Checked = true;
			else
				m_falseLockwaitRadioButton.Checked = true;
			

			if (VisaOption.Logging == LoggingValue.DebugWindow)
				m_loggingDWindowRadioButton.Checked = true;
			else if (VisaOption.Logging == LoggingValue.EventViewer)
				m_loggingEViewerRadioButton.Checked = true;
			else
				m_loggingOffRadioButton.Checked = true;
			
			Gpib32Status gpib32Status = IocUtility.GetGpib32Status();
			// Two resource strings joined by a blank line.
			m_nicStatusLabel2.Text = ResMgr.GetString("Tallalor488Discussion1") + "\n\n" + ResMgr.GetString("Tallalor488Discussion2");
			
			// The two statuses that Set488State records on enabling tick the checkbox. The two it
			// records on disabling, UsingAgilentGpibAndPermDisabled and UsingThirdPartyGpib, leave
			// it unticked.
			if((gpib32Status == Gpib32Status.UsingAgilentGpib) ||
				(gpib32Status == Gpib32Status.UsingTempAgilentGpib))
			{
				m_useNicCheckBox.Checked = true;
				// Keeps IocUtility's enable flag in step with what the checkbox shows.
				IocUtility.Agilent488EnableState = true;
			}
			else
			{
				m_useNicCheckBox.Checked = false;
				IocUtility.Agilent488EnableState = false;
			}


            // Its AutoConfigChanged events reach ReceiveApplicationEvent, which forwards them to
            // this dialog's subscribers.
            m_failedEnable488Dialog = new FailedToEnableDisable488Dialog(m_help);
            m_failedEnable488Dialog.SendApplicationEvent += new ApplicationEventHandler(this.ReceiveApplicationEvent);
            // Disposed with the designer's components when this dialog is disposed.
            components.Add(m_failedEnable488Dialog);
		}

        

        

        /// <summary>
        /// Chooses an action from the checkbox and GpibDash32CompanyName: empty, without "Agilent",
        /// or containing "Agilent". Enabling renames first and records a status only on success.
        /// Disabling records the new status first and writes back the captured old one if the
        /// rename fails.
        /// </summary>
        private void Set488State()
        {
            // Make changes to gpib32.dll based on existing status and what option the user checked
            if (m_useNicCheckBox.Checked == true)
            {								
                // Enabling with an empty company name leads, after a successful rename, to the
                // status UsingAgilentGpib.
                if(IocUtility.GpibDash32CompanyName == string.Empty)
                {
                    //in this case abc32 was not detected and there is no spoofed Gpib32.dll, so I can assume that 
                    //was a native Agilent Gpib32.dll in the tmframework folder. 

                    if(IocUtility.RenameGpib32Dll(BitFlags.RenameOriginalGpib32Dll) == true)
                    {
                        IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingAgilentGpib).ToString());
                        IocUtility.Agilent488EnableState = true;
                    }
                    else
                    {
                        // Errors while showing the failure dialog are logged and swallowed, so the
                        // OK handler still saves the other options and closes.
                        try
                        {
                            m_failedEnable488Dialog.MessageStr = ResMgr.GetString("Tallalor488EnableFailure");
                            m_failedEnable488Dialog.ShowDialog(this);
                            

                        }
                        catch(Exception excep)
                        {
                            IoLog.Error(excep.ToString(), "FailedToEnableDisable488Dialog");
                        }
                    }

                }
                else if(IocUtility.GpibDash32CompanyName.IndexOf("Agilent") == -1)
                {
                    //this means abc32 was detected and that Gpib32-- is currently being used

                    if(IocUtility.RenameGpib32Dll(BitFlags.RenameOriginalGpib32Dll) == true)
                    {
                        // A company name without "Agilent" records the temporary status
                        // UsingTempAgilentGpib rather than UsingAgilentGpib.
                        IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingTempAgilentGpib).ToString());
                        IocUtility.Agilent488EnableState = true;
                    }
                    else
                    {
                        try
                        {
                            m_failedEnable488Dialog.MessageStr = ResMgr.GetString("Tallalor488EnableFailure");
                            m_failedEnable488Dialog.ShowDialog(this);
                        }
                        catch(Exception excep)
                        {
                            IoLog.Error(excep.ToString(), "FailedToEnableDisable488Dialog");
                        }
                    }
                }
                else
                {
                    //this means that Gpib32--- is already in tmf\bin
                    //this functionality was added to gpibdash32.dll v1.0.5, that is why
                    //tmfLibGpibAbc32.dll is designed to update gpib32.status if user is using
                    //Gpib32---. this was needed if they were still using the old abc32 dash and did a 
                    //fresh isntall of ACE (and they did not go to the options dialog and select
                    //the option to use Agilent 488

                    if(IocUtility.GpibDash32OrigCompanyName == string.Empty)
                        IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingAgilentGpib).ToString());
                    else
                        IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingTempAgilentGpib).ToString());

                    // No file is renamed in this branch; only the status and flag change. An empty
                    // GpibDash32OrigCompanyName gives UsingAgilentGpib; any other value gives
                    // UsingTempAgilentGpib.
                    IocUtility.Agilent488EnableState = true;
                }                  
            }
            else
            {				
                // When disabling with a non-empty name that lacks "Agilent", neither inner branch
                // runs. Status, files and Agilent488EnableState are then left unchanged.
                if(IocUtility.GpibDash32CompanyName != string.Empty)
                {
                    if(IocUtility.GpibDash32CompanyName.IndexOf("Agilent") != -1)
                    {
                        //This statement should only run if we are using one of the following gpib32 files:
                        //  Gpib32.- or Gpib32-- from Agilent Technologies.  

                        //record the previous status so that it can be restored on failure
                        string previousGpib32State = IocUtility.GetGpib32StatusValue();

                        // The status is compared as text. For example, "UsingAgilentGpib" as an
                        // int string becomes UsingAgilentGpibAndPermDisabled; any other previous
                        // value becomes UsingThirdPartyGpib.
                        if(previousGpib32State == ((int)Gpib32Status.UsingAgilentGpib).ToString())
                            IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingAgilentGpibAndPermDisabled).ToString());
                        else
                            IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingThirdPartyGpib).ToString());

                    
                        //disabling the Gpib32.dll by renaming its file extension
                        if(IocUtility.RenameGpib32Dll(BitFlags.DisableGpib32Dll) == true)
                        {
                            IocUtility.Agilent488EnableState = false;
                        }
                        else
                        {
                            // Writes back the exact string captured before the update, undoing the
                            // status change when the rename fails.
                            IocUtility.UpdateGpib32Status(previousGpib32State);

                            try
                            {
                                m_failedEnable488Dialog.MessageStr = ResMgr.GetString("Tallalor488DisableFailure");
                                m_failedEnable488Dialog.ShowDialog(this);
                            }
                            catch(Exception excep)
                            {
                                IoLog.Error(excep.ToString(), "FailedToEnableDisable488Dialog");
                            }
                        }						
                    }
                }
                else
                {
                    // With no company name, only the status and flag are set. No file is renamed.
                    IocUtility.UpdateGpib32Status(((int)Gpib32Status.UsingAgilentGpibAndPermDisabled).ToString());
                    IocUtility.Agilent488EnableState = false;
                }
					
            }
        }

		#region Public Methods

		/// <summary>
		/// Bring the VISA options tab to the foreground
		/// </summary>
		public void ShowVisaOptionsTab()
		{
            // Indexes into the pages left after the constructor removed the 82357 tab, which
            // leaves three pages, 0 to 2.
            m_optionTabControl.SelectedIndex = VisaOptionsTabIndex;
		}

		/// <summary>
		/// Bring the configuration options tab to the foreground
		/// </summary>
		public void ShowConfigurationOptionsTab()
		{
            m_optionTabControl.SelectedIndex = ConfigurationOptionsTabIndex;
		}

		/// <summary>
		/// Bring the agilent 488 tab to the foreground
		/// </summary>
		public void Show488Tab()
		{
            // Index 2 is the NIC page, the third page added in InitializeComponent.
            m_optionTabControl.SelectedIndex = Agilent488TabIndex;
		}

		#endregion

	}// class
}// namespace
