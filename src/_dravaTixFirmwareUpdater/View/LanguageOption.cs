/*
 * Clickable box that names the current UI language and shows a language icon on its right edge.
 * Its two children are created on Load, image first, because the title's width is derived from the
 * image's. Hovering over the box, the title or the icon swaps to the highlight icon and light-blue
 * text. A click on any of them calls languageOptionClickDelegate when one is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using _dravaTixFirmwareUpdater.Others;
using _dravaTixFirmwareUpdater.Properties;

namespace _dravaTixFirmwareUpdater.View
{
	public class LanguageOption : UserControl
	{

		public delegate void LanguageOptionClickDelegate();

		public LanguageOptionClickDelegate languageOptionClickDelegate;
		private Label title;
		PictureBox image;

		private System.ComponentModel.IContainer components = null;

		private Color C_Menu_Title_Normal_Color = Color.FromArgb(0xFF,0x00, 0x00, 0x00);
		private Color b_LineHighlight_Color     = Color.FromArgb(0xFF,0x80, 0xD5, 0xFF);
		private int color = 58;
		private int colorA = 255;

		public LanguageOption()
		{
			InitializeComponent();
			this.Cursor = Cursors.Hand;
		}

		private void initTitle()
		{
			title = new Label();
			// Title fills the area left of the icon inside the 1 px border; a 120 x 30 box gives a
			// 92 x 28 title at (1, 1).
			int width = this.Width - image.Width -2;
			int height = this.Height -2;
			title.Text = currentLanguage();
			title.Size = new Size(width, height);
			title.Location = new System.Drawing.Point(1, 1);
			title.TextAlign = ContentAlignment.MiddleCenter;
			title.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular);
			title.Click += new EventHandler(LanguageOption_Click);
			title.Cursor = Cursors.Hand;
			title.MouseEnter += new EventHandler(Image_MouseEnter);
			title.MouseLeave += new EventHandler(Image_MouseLeave);
			title.ForeColor = C_Menu_Title_Normal_Color;
			Controls.Add(title);
		}

		/// <summary>
		/// Follows Tools.IsChineseSimple, so it names the language in effect, not a pending choice.
		/// </summary>
		string currentLanguage()
		{
			if(Tools.IsChineseSimple())
			{
				return "简体中文";
			}
			return "English";
		}

		private void initImage()
		{
			image = new PictureBox();
			image.Image = Resources.Language_Normal;
			image.MouseEnter  += new EventHandler(Image_MouseEnter);
			image.MouseLeave  += new EventHandler(Image_MouseLeave);

			// The icon is (Height - 2) tall and 2 px narrower, flush right inside the border; a
			// 120 x 30 box gives 26 x 28 at x 92.
			int height = this.Height-2;
			int width  = height- 2;
			int x = this.Width-width -2;
			int y = 1;
			image.Location  = new System.Drawing.Point(x, y);
			image.Size = new Size(width, height);
			image.SizeMode = PictureBoxSizeMode.CenterImage;
			image.Click += new EventHandler(LanguageOption_Click);
			image.Cursor = Cursors.Hand;
			Controls.Add(image);
		}

		void Image_MouseLeave(object sender, EventArgs e)
		{
			image.Image = Resources.Language_Normal;
			title.ForeColor = C_Menu_Title_Normal_Color;
		}

		void Image_MouseEnter(object sender, EventArgs e)
		{
			image.Image = Resources.Language_Down_Highlight;
			title.ForeColor = b_LineHighlight_Color;

		}

		private void LanguageOption_Paint(object sender, PaintEventArgs e)
		{
			Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
			ControlPaint.DrawBorder(e.Graphics, rect

				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid  // Left
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid// Top
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid    // Right
				, Color.FromArgb(colorA, color, color, color), 1, ButtonBorderStyle.Solid);
		}

		private void LanguageOption_Load(object sender, EventArgs e)
		{
			initImage();
			initTitle();
			// The box also toggles the highlight, so hovering over its border strip counts too.
			this.MouseEnter += new EventHandler(Image_MouseEnter);
			this.MouseLeave += new EventHandler(Image_MouseLeave);

		}

		private void LanguageOption_Click(object sender, EventArgs e)
		{
			// Clicks are dropped when no delegate is assigned.
			if (languageOptionClickDelegate != null)
			{
				languageOptionClickDelegate();
			}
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
			// LanguageOption
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "LanguageOption";
			this.Load += new System.EventHandler(this.LanguageOption_Load);
			this.Click += new System.EventHandler(this.LanguageOption_Click);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.LanguageOption_Paint);
			this.ResumeLayout(false);
		}
	}
}
