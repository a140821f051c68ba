/*
 * Picture-box checkbox that shows a highlight image on hover while unselected and leaves the image
 * untouched while select is true.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

using _dravaTixFirmwareUpdater.Others;

namespace _dravaTixFirmwareUpdater.View
{
	public class checkBoxButton : PictureBox
	{
		/// <summary>
		/// Set by the owner, which also supplies the selected image; both hover handlers skip every
		/// change while it is true.
		/// </summary>
		public bool select;

		public checkBoxButton()
		{
			this.MouseLeave += new EventHandler(CheckBoxButton_MouseLeave);
			this.MouseHover += new EventHandler(CheckBoxButton_MouseHover);
			SizeMode = PictureBoxSizeMode.Zoom;
		}

		private void CheckBoxButton_MouseHover(object sender, EventArgs e)
		{
			if(select)
			{
				return;
			}
			Image = Properties.Resources.checkbox_highlight;
		}

		private void CheckBoxButton_MouseLeave(object sender, EventArgs e)
		{
			if(select)
			{
				return;
			}
			Image = Properties.Resources.checkbox_nomal;
		}
	}
}
