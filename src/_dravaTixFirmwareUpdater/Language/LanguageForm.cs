/*
 * Shows a fixed-size yes/no dialog whose question text comes from showTitle; the caller sets
 * clickLanguage and the text before showing it. Button captions follow Tools.IsChineseSimple when
 * the form is constructed. Choosing OK persists the language, which Program.applyLanguage reads on
 * the restarted run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;

namespace _dravaTixFirmwareUpdater.Language
{
	/// <summary>
	/// Asks whether to restart in the chosen language. OK saves clickLanguage and restarts the
	/// program; Cancel closes the question.
	/// </summary>
	public class LanguageForm : Form
	{
		/// <summary>
		/// The form never sets this itself; if it is left at 0, OK saves 0, which applyLanguage
		/// treats as the system language.
		/// </summary>
		public uint clickLanguage;

		Label titleLabel = new Label();
		Button okButton = new Button();
		Button cancelButton = new Button();

		public LanguageForm()
		{
			Size = new Size(360, 160);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MaximizeBox = false;
			MinimizeBox = false;

			titleLabel.Location = new Point(10, 15);
			titleLabel.Size = new Size(330, 50);
			titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(titleLabel);

			okButton.Text = Tools.IsChineseSimple() ? "确定" : "OK";
			okButton.Location = new Point(90, 80);
			okButton.Click += new EventHandler(OkButton_Click);
			Controls.Add(okButton);

			cancelButton.Text = Tools.IsChineseSimple() ? "取消" : "Cancel";
			cancelButton.Location = new Point(190, 80);
			cancelButton.Click += new EventHandler(CancelButton_Click);
			Controls.Add(cancelButton);
		}

		public void showTitle(string text)
		{
			titleLabel.Text = text;
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// Save must run before Restart, or the restarted process would still read the old
			// value.
			Settings.Default.Language = clickLanguage;
			Settings.Default.Save();
			Application.Restart();
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
