// Stands in for the maker's WinForms utility library: the error report window, which shows an
// unhandled exception (it does not send the report).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.InternalUtils.WinForms
{
	/// <summary>
	/// A modal window showing the application name and the exception, with an OK button.
	/// </summary>
	public class ErrorReporterForm : Form
	{
		#region Constructor
		public ErrorReporterForm(ErrorReporter reporter)
		{
			// The size comes first: anchored controls keep their distances to the edges it sets.
			ClientSize = new Size(500, 344);
			Label noteLabel = new Label();
			noteLabel.Text = "Sending the error report to " + reporter.Address + " is not available here.";
			noteLabel.Location = new Point(8, 8);
			noteLabel.Size = new Size(484, 20);
			noteLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

			TextBox reportTextBox = new TextBox();
			reportTextBox.Multiline = true;
			reportTextBox.ReadOnly = true;
			reportTextBox.ScrollBars = ScrollBars.Both;
			reportTextBox.WordWrap = false;
			reportTextBox.Text = reporter.ApplicationName + Environment.NewLine + Environment.NewLine +
				(reporter.Exception == null ? String.Empty : reporter.Exception.ToString());
			reportTextBox.Location = new Point(8, 32);
			reportTextBox.Size = new Size(484, 270);
			reportTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(417, 312);
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			Controls.Add(noteLabel);
			Controls.Add(reportTextBox);
			Controls.Add(okButton);
			AcceptButton = okButton;
			Text = reporter.ApplicationName;
			StartPosition = FormStartPosition.CenterScreen;
		}
		#endregion
	}
}
