/*
 * Shows one user's stream page in an embedded WebBrowser by writing the htmlcode2 settings
 * template into it. A link dragged onto the top strip or onto the FormCover overlay is reduced to
 * a user name by TwicasUrl.getUserNameFromUrl and handed to ShowPage, which fills the template and
 * stores the name in settings. A 500 ms timer polls the mouse and shows the overlay over the
 * browser area when the pointer enters with a button held, and hides it when the pointer leaves.
 * Menu items toggle always-on-top, the window border and a 50%/100% player size, and settings are
 * saved on close.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
using System.Net;


namespace TwiCasViewer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by the first cancelled navigation and never cleared again.
        /// </summary>
        bool dropf = false;
        Rectangle ScreenClientRectangle;
        /// <summary>
        /// Inside state from the previous tick, so timer1_Tick reacts only on entering or leaving.
        /// </summary>
        bool MouseInTheForm = false;
        FormCover formCoverPanel;

        /// <summary>
        /// Upgrade runs once: IsUpgrade is then saved as true, so later starts skip it. Settings
        /// must be ready before InitializeComponent, because the designer code reads TopMost and
        /// HalfSize from them.
        /// </summary>
        public Form1()
        {
            if (!Properties.Settings.Default.IsUpgrade)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.IsUpgrade = true;
                Properties.Settings.Default.Save();
            }

            InitializeComponent();

            // The overlay is created once, sized like panelBrowser and kept hidden; the timer
            // positions and shows it, and its drop event feeds UserDrop.
            formCoverPanel = new FormCover();
            formCoverPanel.Size = panelBrowser.Size;
            formCoverPanel.Location = panelBrowser.Location;
            formCoverPanel.Visible = false;
            formCoverPanel.TopLevel = true;
            formCoverPanel.handler += UserDrop;

            // Client area in screen coordinates, for the timer's hit test. It is refreshed on
            // every move and border change so the test stays aligned with the window.
            ScreenClientRectangle = this.RectangleToScreen(this.ClientRectangle);

            // The size items start from the saved HalfSize; the designer's CheckState line
            // would otherwise leave the 50% item checked.
            toolStripMenuItemSize50.Checked = Properties.Settings.Default.HalfSize;
            toolStripMenuItemSize100.Checked = !Properties.Settings.Default.HalfSize;
        }

        /// <summary>
        /// Hides the overlay first so it does not stay over the page that ShowPage writes.
        /// </summary>
        private void UserDrop(object sender, UserDropEventArgs e)
        {
            formCoverPanel.Visible = false;
            ShowPage(e.user);
        }

        /// <summary>
        /// Reads the executing assembly's AssemblyTitleAttribute and file version info and joins
        /// them with " - " into the caption.
        /// </summary>
        private void TitleVersion()
        {
            FileVersionInfo fv = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
            AssemblyTitleAttribute aTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            this.Text = aTitle + " - " + fv.ToString();
        }


        private void toolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void panelTop_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags carrying a URL format get the Copy effect; others keep None, so DragDrop
            // never fires for them.
            if (e.Data.GetDataPresent("UniformResourceLocator")
                    || e.Data.GetDataPresent("UniformResourceLocatorW"))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// The name is stored before drawing so the size items can redraw the same user later.
        /// __USER__ is HTML-encoded before substitution, e.g. a&amp;b becomes a&amp;amp;b.
        /// </summary>
        private void ShowPage(String user)
        {
            Properties.Settings.Default.User = user;

            String addr = Properties.Settings.Default.htmlcode2.Replace("__USER__", WebUtility.HtmlEncode(user));

            int w;
            int h;

            // Full size is exactly double half size: HalfSize true gives __WIDTH__ 320 and
            // __HEIGHT__ 198, false gives 640 and 396.
            if (Properties.Settings.Default.HalfSize)
            {
                w = 320;
                h = 198;
            }
            else
            {
                w = 640;
                h = 396;
            }

            addr = addr.Replace("__HEIGHT__", h.ToString());
            addr = addr.Replace("__WIDTH__", w.ToString());

            labelUser.Text = user + " さんのライブ";
            // about:blank is requested when no document exists; while dropf is false the
            // Navigating handler lets that address through without calling ShowPage.
            if (webBrowserTwiCasView.Document == null)
            {
                ShowBlank();
            }
            // OpenNew discards the current content, so each call shows only the latest user's
            // page; true replaces the history entry.
            webBrowserTwiCasView.Document.OpenNew(true);

            webBrowserTwiCasView.Document.Write(addr);

            webBrowserTwiCasView.Document.BackColor = Color.Black;
        }

        void ShowBlank()
        {
            webBrowserTwiCasView.Navigate("about:blank");
        }

        private void panelTop_DragDrop(object sender, DragEventArgs e)
        {
            // Only URL drags reach here because of DragEnter. The link is read as plain text, and a
            // drag without it is ignored.
            String userurl = (string)e.Data.GetData(typeof(string)) ?? "";

            String user = TwicasUrl.getUserNameFromUrl(userurl);
            if ( user != null && user != "")
            {
                ShowPage(user);
            }
        }

        private void toolStripMenuItemTopMost_Click(object sender, EventArgs e)
        {
            // The binding to Settings.TopMost does not write back (Form has no TopMostChanged),
            // so the toggle is stored here and then saved on close.
            this.TopMost = !this.TopMost;
            Properties.Settings.Default.TopMost = this.TopMost;
            toolStripMenuItemTopMost.Checked = this.TopMost;
        }

        /// <summary>
        /// Selects half size, records it in HalfSize and redraws the stored user at 320x198.
        /// </summary>
        private void toolStripMenuItemSize50_Click(object sender, EventArgs e)
        {
            toolStripMenuItemSize50.Checked = true;
            toolStripMenuItemSize100.Checked = false;
            Properties.Settings.Default.HalfSize = true;
            ShowPage(Properties.Settings.Default.User);

        }

        /// <summary>
        /// Mirror of the 50% item: records full size and redraws the stored user at 640x396.
        /// </summary>
        private void toolStripMenuItem100_Click(object sender, EventArgs e)
        {
            toolStripMenuItemSize50.Checked = false;
            toolStripMenuItemSize100.Checked = true;
            Properties.Settings.Default.HalfSize = false;
            ShowPage(Properties.Settings.Default.User);
        }

       
        /// <summary>
        /// Accepts any drag as Copy, unlike panelTop_DragEnter; the drop below reuses
        /// panelTop_DragDrop for parsing.
        /// </summary>
        private void panelcover_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private void panelcover_DragDrop(object sender, DragEventArgs e)
        {
            panelTop_DragDrop(sender, e);
        }

        /// <summary>
        /// Toggles between a tool-window border and none. The client area's screen position moves
        /// with the border, so ScreenClientRectangle is recomputed or the timer would test the old
        /// area.
        /// </summary>
        private void toolStripMenuItemForm_Click(object sender, EventArgs e)
        {
            toolStripMenuItemForm.Checked = ! toolStripMenuItemForm.Checked;

            if (toolStripMenuItemForm.Checked == true)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.None;
            }
            ScreenClientRectangle = this.RectangleToScreen(this.ClientRectangle);
        }

        /// <summary>
        /// While dropf is false, a TwitCasting user link is passed to ShowPage, and about:blank,
        /// which getUserNameFromUrl returns unchanged as it has no '/', loads as is. Any other
        /// address, such as an https link that yields null, is cancelled and sets dropf, after
        /// which every navigation is cancelled.
        /// </summary>
        private void webBrowserTwiCasView_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            String userurl = e.Url.AbsoluteUri;

            String user = TwicasUrl.getUserNameFromUrl(userurl);

            if (dropf == false &&  user != null && user != "")
            {
                if (user != "about:blank")
                {
                    ShowPage(user);
                }
            }
            else
            {
                e.Cancel = true;
                dropf = true;
            }
        }

        /// <summary>
        /// Acts only when MouseInTheForm changes, so the overlay is moved once per entry. Entering
        /// with a button held shows it at the client origin offset by panelBrowser: client at
        /// screen (100, 200) and panel at (0, 28) give (100, 228). Entering with no button only
        /// records the state, so the overlay waits for the next entry; leaving hides it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            int x = Control.MousePosition.X;
            int y = Control.MousePosition.Y;

            bool InTheForm = ScreenClientRectangle.Contains(x, y);

            if (MouseInTheForm == false && InTheForm == true)
            {
                if (Control.MouseButtons != MouseButtons.None)
                {
                    Point p = ScreenClientRectangle.Location;
                    p.Offset(panelBrowser.Location);
                    formCoverPanel.Location = p;
                    formCoverPanel.Visible = true;
                }
                MouseInTheForm = InTheForm;
            }
            else if (MouseInTheForm == true && InTheForm == false)
            {
                formCoverPanel.Visible = false;
                MouseInTheForm = InTheForm;
            }
        }

        /// <summary>
        /// Keeps the timer's hit test aligned with the window after it moves.
        /// </summary>
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            ScreenClientRectangle = this.RectangleToScreen(this.ClientRectangle);
        }

        /// <summary>
        /// Saves on every close path, including the title-bar close, so TopMost, HalfSize and User
        /// changes persist.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
        }
    }
}
