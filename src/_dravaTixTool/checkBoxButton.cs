/*
 * A PictureBox that behaves as an image checkbox. Hovering shows the highlight image and leaving
 * restores the normal one, and both changes are skipped while the public select flag is true. The
 * control itself never sets select or a selected image, so callers set both.
 */
using System;
using System.Windows.Forms;

namespace _dravaTixTool
{
    public class checkBoxButton : PictureBox
    {
        public bool select = false;
        public checkBoxButton()
        {
            this.MouseLeave += new EventHandler(CheckBoxButton_MouseLeave);
            this.MouseHover += new EventHandler(CheckBoxButton_MouseHover);
            this.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void CheckBoxButton_MouseHover(object sender, EventArgs e)
        {
            // Returning early keeps whatever image the caller set for the selected state.
            if (this.select) return;
            Image = global::_dravaTixTool.Properties.Resources.checkbox_highlight;
        }

        private void CheckBoxButton_MouseLeave(object sender, EventArgs e)
        {
            if (this.select) return;
            Image = global::_dravaTixTool.Properties.Resources.checkbox_nomal;
        }
    }
}
