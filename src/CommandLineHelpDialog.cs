using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.Connectivity
{
	/// <summary>
	/// Shown by the silent command-line mode when none of its words was given: lists each word
	/// with what it does. OK closes it.
	/// </summary>
	public class CommandLineHelpDialog : System.Windows.Forms.Form
	{
		#region Private Members
		/// <summary>
		/// The command-line words, as the program compares them, and the keys of their texts.
		/// </summary>
		private static readonly string[,] s_words = new string[,] {
			{"auto", "CommandLineHelp_Auto"},
			{"remove_all", "CommandLineHelp_RemoveAll"},
			{"reboot", "CommandLineHelp_Reboot"},
			{"write_configuration", "CommandLineHelp_WriteConfiguration"}};

		private const int WordWidth = 140;
		private const int TextWidth = 340;

		private System.Windows.Forms.Button m_okButton;
		#endregion

		#region Constructors
		public CommandLineHelpDialog()
		{
			InitializeComponent();
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Lays the dialog out: the introduction, one row per word, then OK at the bottom right.
		/// Each row is as tall as its wrapped text.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			int left = 12;
			int top = 12;
			int width = WordWidth + TextWidth;

			Label introLabel = new Label();
			introLabel.Text = ResMgr.GetString("CommandLineHelp_Introduction");
			introLabel.Location = new Point(left, top);
			introLabel.Size = new Size(width, MeasureHeight(introLabel.Text, this.Font, width));
			this.Controls.Add(introLabel);
			top = introLabel.Bottom + 12;

			Font wordFont = new Font(this.Font, FontStyle.Bold);
			for (int i = 0; i < s_words.GetLength(0); i++)
			{
				Label wordLabel = new Label();
				wordLabel.Font = wordFont;
				wordLabel.Text = s_words[i, 0];
				wordLabel.Location = new Point(left, top);
				wordLabel.Size = new Size(WordWidth, MeasureHeight(wordLabel.Text, wordFont, WordWidth));
				this.Controls.Add(wordLabel);

				Label textLabel = new Label();
				textLabel.Text = ResMgr.GetString(s_words[i, 1]);
				textLabel.Location = new Point(left + WordWidth, top);
				textLabel.Size = new Size(TextWidth, MeasureHeight(textLabel.Text, this.Font, TextWidth));
				this.Controls.Add(textLabel);

				top += Math.Max(wordLabel.Height, textLabel.Height) + 8;
			}

			m_okButton = new Button();
			m_okButton.Text = ResMgr.GetString("CommandLineHelp_OK");
			m_okButton.DialogResult = DialogResult.OK;
			m_okButton.Size = new Size(75, 23);
			m_okButton.Location = new Point(left + width - m_okButton.Width, top + 4);
			this.Controls.Add(m_okButton);

			this.AcceptButton = m_okButton;
			this.CancelButton = m_okButton;
			this.ClientSize = new Size(left + width + 12, m_okButton.Bottom + 12);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = true;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ResMgr.GetString("CommandLineHelp_Title");

			this.ResumeLayout(false);
		}

		private static int MeasureHeight(string text, Font font, int width)
		{
			Size size = TextRenderer.MeasureText(text, font, new Size(width, 0), TextFormatFlags.WordBreak);
			return size.Height + 4;
		}
		#endregion
	}
}
