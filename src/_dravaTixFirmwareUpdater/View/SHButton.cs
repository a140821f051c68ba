using System;
using System.Drawing;
using System.Windows.Forms;

namespace _dravaTixFirmwareUpdater.View
{
	/// <summary>
	/// Image button with a title centred on it. Hover shows imageHighlight and titleHighlightColor;
	/// leaving restores imageNormal and titleNormalColor. A click calls SHButtonClickDelegate.
	/// </summary>
	public class SHButton : UserControl
	{
		public delegate void SHButtonDelegate();

		public SHButtonDelegate SHButtonClickDelegate;

		public PictureBox imageView = new PictureBox();
		public Label title = new Label();

		public Image imageNormal;
		public Image imageHighlight;
		public Color titleNormalColor;
		public Color titleHighlightColor;

		public SHButton()
		{
			title.AutoSize = true;
			title.BackColor = Color.Transparent;
			imageView.Controls.Add(title);
			Controls.Add(imageView);
			Cursor = Cursors.Hand;

			foreach (Control control in new Control[] { this, imageView, title })
			{
				control.MouseEnter += new EventHandler(SHButton_MouseEnter);
				control.MouseLeave += new EventHandler(SHButton_MouseLeave);
				control.Click      += new EventHandler(SHButton_Click);
			}
		}

		public void setTitleFont(Font font)
		{
			title.Font = font;
		}

		/// <summary>
		/// Sizes the button to its image and centres the title on it.
		/// </summary>
		public void autoLayout()
		{
			if (imageView.Image != null)
			{
				Size = imageView.Image.Size;
			}
			imageView.Location = new Point(0, 0);
			imageView.Size = Size;
			title.Location = new Point((Width - title.PreferredWidth) / 2, (Height - title.PreferredHeight) / 2);
		}

		private void SHButton_MouseEnter(object sender, EventArgs e)
		{
			imageView.Image = imageHighlight;
			title.ForeColor = titleHighlightColor;
		}

		private void SHButton_MouseLeave(object sender, EventArgs e)
		{
			imageView.Image = imageNormal;
			title.ForeColor = titleNormalColor;
		}

		private void SHButton_Click(object sender, EventArgs e)
		{
			if (SHButtonClickDelegate != null)
			{
				SHButtonClickDelegate();
			}
		}
	}
}
