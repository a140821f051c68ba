/*
 * Drop-down list that offers Simplified Chinese and English. Choosing one hides the panel and
 * notifies the owner; if the choice differs from the stored setting, it also opens a LanguageForm
 * that asks to restart. Both labels are built on Load from the panel's size at that moment. They
 * share one set of click and hover handlers, which tell them apart by sender. A 1 px dark-gray
 * border is drawn on every paint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using _dravaTixFirmwareUpdater.Language;
using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;

namespace _dravaTixFirmwareUpdater.View
{
	public class LanguageEditPanel : UserControl
	{
		public delegate void LanguageEditPanelDelegateClick();

		private System.Windows.Forms.Label chineseLabel;

		private System.Windows.Forms.Label englishLabel;

		public LanguageEditPanelDelegateClick languageEditPanelDelegateClick;

		public int timerIndex;

		private System.ComponentModel.IContainer components = null;

		private Color C_Menu_Title_Normal_Color = Color.FromArgb(0xFF, 0x00, 0x00, 0x00);
		private Color C_Menu_Title_Focus_Color  = Color.FromArgb(0xFF, 0x80, 0xD5, 0xFF);
		private int color = 58;
		private int colorA = 255;

		public LanguageEditPanel()
		{
			InitializeComponent();
		}

		private void hide()
		{
			Visible = false;
		}

		private void initListString()
		{
			int paddingTop    = 5;
			int paddingLeft   = 4;
			// Two rows share the height left after three 5 px gaps; for a 75 px panel each row is
			// (75 - 15) * 0.5 = 30 px, so English starts at y 40.
			int itemHeight    = (int)((Height -3 * paddingTop) *0.5F);
			int itemWidth     = Width - paddingLeft * 2;

			chineseLabel = new Label();
			chineseLabel.Location = new System.Drawing.Point(paddingLeft, paddingTop);
			chineseLabel.Text = "简体中文";
			chineseLabel.Size = new Size(itemWidth, itemHeight);
			chineseLabel.TextAlign = ContentAlignment.MiddleCenter;
			chineseLabel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular);

			chineseLabel.Click      += new EventHandler(ListString_Click);
			chineseLabel.MouseLeave += new EventHandler(ListString_MouseLeave);
			chineseLabel.MouseEnter += new EventHandler(ListString_MouseEnter);
			chineseLabel.ForeColor  = C_Menu_Title_Normal_Color;
			Controls.Add(chineseLabel);

			englishLabel = new Label();
			englishLabel.Location = new System.Drawing.Point(paddingLeft, chineseLabel.Location.Y + chineseLabel.Height + paddingTop);
			englishLabel.Text = "English";
			englishLabel.Size = new Size(itemWidth, itemHeight);
			englishLabel.TextAlign = ContentAlignment.MiddleCenter;
			englishLabel.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular);

			englishLabel.Click      += new EventHandler(ListString_Click);
			englishLabel.MouseLeave += new EventHandler(ListString_MouseLeave);
			englishLabel.MouseEnter += new EventHandler(ListString_MouseEnter);
			englishLabel.ForeColor  = C_Menu_Title_Normal_Color;

			Controls.Add(englishLabel);
		}

		/// <summary>
		/// Hovering turns the label light blue, and leaving restores black.
		/// </summary>
		private void ListString_MouseEnter(object sender, EventArgs e)
		{
			Label label = (Label)sender;

			if (label == chineseLabel)  {
				chineseLabel.ForeColor = C_Menu_Title_Focus_Color;
			}

			if (label == englishLabel)  {
				englishLabel.ForeColor = C_Menu_Title_Focus_Color;
			}
		}

		private void ListString_MouseLeave(object sender, EventArgs e)
		{
			Label label = (Label)sender;

			if (label == chineseLabel) {
				chineseLabel.ForeColor = C_Menu_Title_Normal_Color;
			}

			if (label == englishLabel) {
				englishLabel.ForeColor = C_Menu_Title_Normal_Color;
			}
		}

		private void ListString_Click(object sender, EventArgs e)
		{
			Label label = (Label)sender;
			hide();
			// 1 means Chinese and 2 means English, the same values compared with
			// Settings.Default.Language; only these two labels are wired, so a click yields 1 or
			// 2.
			uint language = 0;

			if (label == chineseLabel) {
				language = 1;
			}

			if (label == englishLabel) {
				language = 2;
			}
			// The owner is notified before any dialog appears, and only if it subscribed.
			if (languageEditPanelDelegateClick != null)
			{
				languageEditPanelDelegateClick();
			}

			showIsChangeLanguageBox(language);
		}

		void showIsChangeLanguageBox(uint clickLanguage)
		{
			// Picking the language already stored opens no dialog.
			if(Settings.Default.Language == clickLanguage)
			{
				return;
			}
			// The chosen value goes to LanguageForm; the prompt is worded in the current UI
			// language, not the chosen one.
			LanguageForm form = new LanguageForm();
			form.clickLanguage  = clickLanguage;
			form.Show();
			if(Tools.IsChineseSimple())
			{
				form.showTitle("更改语言需要重启软件，是否确定更改？");
			}
			else
			{
				form.showTitle("Restart to the change the language?");
			}
		}

		private void LanguageEditPanel_Load(object sender, EventArgs e)
		{
			initListString();
		}

		private void LanguageEditPanel_Paint(object sender, PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
			// All four sides use the same 1 px solid color, alpha 255 with RGB 58, 58, 58.
			ControlPaint.DrawBorder(e.Graphics, rect

				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid  // Left
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid// Top
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid    // Right
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// LanguageEditPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "LanguageEditPanel";
			this.Load += new System.EventHandler(this.LanguageEditPanel_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LanguageEditPanel_Paint);
			this.ResumeLayout(false);
		}
	}
}
