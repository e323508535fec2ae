/*
 * Lists the element's public properties and their values, read once here, so later changes to the
 * element show only in a new view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Shows an element's properties, read-only, as a list of names and values for the
	/// explorer's properties pane.
	/// </summary>
	public class IocElementPropertiesView : UserControl
	{
		#region Constructors
		internal IocElementPropertiesView(IocElement element)
		{
			ListView list = new ListView();
			list.Dock = DockStyle.Fill;
			list.View = View.Details;
			list.FullRowSelect = true;
			list.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			list.Columns.Add(ResMgr.GetString("PropertiesView_Property"), 150, HorizontalAlignment.Left);
			list.Columns.Add(ResMgr.GetString("PropertiesView_Value"), 350, HorizontalAlignment.Left);
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(element))
			{
				// Properties marked Browsable(false) are left out; every other public property is
				// listed.
				if (!property.IsBrowsable)
				{
					continue;
				}
				object value = property.GetValue(element);
				// A null value shows as an empty cell instead of failing on ToString.
				list.Items.Add(new ListViewItem(new string[] {property.DisplayName, (value == null) ? String.Empty : value.ToString()}));
			}
			this.Controls.Add(list);
		}
		#endregion
	}
}
