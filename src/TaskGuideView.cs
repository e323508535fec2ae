using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// The task guide that the window docks in its left panel: a title above a panel of task
	/// links. AddPages builds the page and the TaskGuideController that fills the panel with the
	/// tasks for the node selected in the explorer.
	/// </summary>
	public class TaskGuideView : System.Windows.Forms.UserControl
	{
		#region Constructors
		/// <summary>
		/// The guide needs none of the services; the parameter keeps the views' common shape.
		/// </summary>
		public TaskGuideView(ApplicationServices services)
		{
			this.BackColor = SystemColors.Window;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The title shown above the tasks. It may be set before or after AddPages.
		/// </summary>
		public string ViewTitle
		{
			get {return m_viewTitle;}
			set
			{
				m_viewTitle = value;
				if (m_titleLabel != null)
				{
					m_titleLabel.Text = value;
				}
			}
		}

		/// <summary>
		/// The TaskGuideController made by AddPages; null before AddPages runs.
		/// </summary>
		public object ViewController
		{
			get {return m_controller;}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Builds the guide's one page (the title and the task panel) in the given view, and the
		/// controller that owns the task links.
		/// </summary>
		public void AddPages(Control view)
		{
			m_titleLabel = new Label();
			m_titleLabel.Dock = DockStyle.Top;
			m_titleLabel.Height = 24;
			m_titleLabel.Padding = new Padding(4, 0, 0, 0);
			m_titleLabel.TextAlign = ContentAlignment.MiddleLeft;
			m_titleLabel.BackColor = SystemColors.ActiveCaption;
			m_titleLabel.ForeColor = SystemColors.ActiveCaptionText;
			m_titleLabel.Font = new Font(this.Font, FontStyle.Bold);
			m_titleLabel.Text = m_viewTitle;

			m_tasksPanel = new FlowLayoutPanel();
			m_tasksPanel.Dock = DockStyle.Fill;
			m_tasksPanel.FlowDirection = FlowDirection.TopDown;
			m_tasksPanel.WrapContents = false;
			m_tasksPanel.AutoScroll = true;
			m_tasksPanel.Padding = new Padding(6);

			// The filling panel is added first, so the title docks above it.
			view.Controls.Add(m_tasksPanel);
			view.Controls.Add(m_titleLabel);

			m_controller = new TaskGuideController(m_tasksPanel);
		}
		#endregion

		#region Private Members
		private TaskGuideController m_controller = null;
		private Label m_titleLabel = null;
		private FlowLayoutPanel m_tasksPanel = null;
		private string m_viewTitle = String.Empty;
		#endregion
	}
}
