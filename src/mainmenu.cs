/*
 * Main menu form whose two buttons act on mouse hover rather than click. Hovering makes the menu
 * fully transparent and drops it from the taskbar without closing it, then opens a new kinect or
 * speaker form.
 */
using System;
using System.Windows.Forms;

namespace kinectVoice
{
    public partial class mainmenu : Form
    {
        public mainmenu()
        {
            InitializeComponent();
            btnkinect.MouseHover += new EventHandler(btnkinect_MouseHover);
            btnspeaker.MouseHover += new EventHandler(btnspeaker_MouseHover);
        }

        private void btnkinect_MouseHover(object sender, EventArgs e)
        {
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            kinect k = new kinect();
            k.Show();
        }

        private void btnspeaker_MouseHover(object sender, EventArgs e)
        {
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            speaker sj = new speaker();
            sj.Show();
        }
    }
}
