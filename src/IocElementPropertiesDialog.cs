using System;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Edits an element's editable properties: its name, and a device's address (host name on
	/// TCPIP). OK refuses an empty or duplicate name or address with a message and stays open;
	/// the dialog itself changes nothing: Apply, called after OK, does.
	/// </summary>
	public class IocElementPropertiesDialog : Form
	{
		#region Constructors
		internal IocElementPropertiesDialog(IocElement element, IocSystem model)
		{
			m_element = element;
			m_model = model;
			m_device = element as IocDevice;

			IocExplorer.InitializeDialog(this, ResMgr.GetString("PropertiesDialog_Title"));
			m_nameTextBox = AddField(ResMgr.GetString("PropertiesDialog_Name"), element.Name);
			m_nameTextBox.ReadOnly = (element is IocSystem);
			if (m_device != null)
			{
				string label = (m_device is IocInstrumentTcpip) ? "PropertiesDialog_HostName" : "PropertiesDialog_Address";
				m_addressTextBox = AddField(ResMgr.GetString(label), m_device.Address);
			}
			Button okButton = IocExplorer.AddButtons(this);
			okButton.DialogResult = DialogResult.None;
			okButton.Click += new EventHandler(this.okButton_Click);
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// True when OK was given with another name or address than the element has.
		/// </summary>
		internal bool Changed
		{
			get
			{
				return this.DialogResult == DialogResult.OK &&
					(this.NewName != m_element.Name || (m_device != null && this.NewAddress != m_device.Address));
			}
		}

		/// <summary>
		/// Gives the element of the model (the edited one, or the one of its identity in the
		/// configuration as reloaded meanwhile) the name and address entered; a device's aliases
		/// follow its address.
		/// </summary>
		internal void Apply(IocElement element, IocSystem model)
		{
			IocDevice device = element as IocDevice;
			bool renamed = (this.NewName != element.Name);
			if (device != null && this.NewAddress != device.Address)
			{
				model.ChangeAddress(device, this.NewAddress);
			}
			if (renamed)
			{
				element.Name = this.NewName;
			}
		}
		#endregion

		#region Private Methods
		private string NewName
		{
			get {return m_nameTextBox.Text.Trim();}
		}

		private string NewAddress
		{
			get {return m_addressTextBox.Text.Trim();}
		}

		private TextBox AddField(string label, string text)
		{
			TextBox textBox = (TextBox) IocExplorer.AddField(this, label, new TextBox(), 20);
			textBox.Text = text;
			return textBox;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			string message = null;
			if (!(m_element is IocSystem))
			{
				message = m_model.CheckName(m_element, this.NewName);
			}
			if (message == null && m_device != null)
			{
				message = m_model.CheckAddress(m_device.Interface, m_device, this.NewAddress);
			}
			if (message != null)
			{
				MessageBox.Show(this, message, ResMgr.GetString("DialogTitle_ConnectionExpert"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		#region Member Variables
		private IocElement m_element;
		private IocSystem m_model;
		private IocDevice m_device;
		private TextBox m_nameTextBox;
		private TextBox m_addressTextBox;
		#endregion
	}
}
