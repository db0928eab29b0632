/*
 * Semi-transparent, borderless top-level overlay that Form1 places over its browser area during a
 * drag. A drop carrying a URL format is reduced to a user name and raised through the handler
 * event; the subscriber's work, including hiding this form, runs inside that call.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace TwiCasViewer
{
    public delegate void UserDropEventHandler(Object sender, UserDropEventArgs e);


    public partial class FormCover : Form
    {
        public event UserDropEventHandler handler;


        public FormCover()
        {
            InitializeComponent();
        }

        private void FormCover_DragEnter(object sender, DragEventArgs e)
        {
            if ( e.Data.GetDataPresent("UniformResourceLocator") ||
                 e.Data.GetDataPresent("UniformResourceLocatorW"))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }


        /// <summary>
        /// The link is read as text, "" when absent; an empty result or a non-TwitCasting link
        /// yields no name and the drop is ignored.
        /// </summary>
        private void FormCover_DragDrop(object sender, DragEventArgs e)
        {
            String userurl = (string)e.Data.GetData(typeof(string)) ?? "";
            
            String user = TwicasUrl.getUserNameFromUrl(userurl);

            if (user != null && user != "" )
            {
                if (handler != null)
                {
                    UserDropEventArgs ne = new UserDropEventArgs();
                    ne.user = user;
                    handler(this, ne);
                }
            }
        }


        /// <summary>
        /// Recenters on each show: a 342-wide form and 149-wide label put the label at x = 96 by
        /// integer division. TopMost is held only while visible.
        /// </summary>
        private void FormCover_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                labelDrop.Location = new Point((this.Width - labelDrop.Width) / 2, labelDrop.Location.Y);
                pictureBoxKururu.Location = new Point((this.Width - pictureBoxKururu.Width) / 2, (this.Height - pictureBoxKururu.Height) / 2);
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }
    }
}
