/*
 * Tests that drive a shown Form1 from outside it. They read its private controls by field name
 * through reflection, call the protected drag handlers on Control as a real drag would, click its
 * menu items, and then check the user label, the saved settings and the browser's DocumentText.
 * All tests share Settings.Default, which is saved and reloaded, so each test sets the values it
 * asserts on. The assembly attribute makes the tests run one at a time.
 */
using System.Reflection;
using System.Windows.Forms;
using TwiCasViewer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TwiCasViewer.Tests
{
    public class Form1Tests
    {
        const string Link = "http://twitcasting.tv/abc/movie/123";

        /// <summary>
        /// Looks up a non-public instance field declared on the runtime type of owner. A wrong name
        /// makes GetField return null, so the call fails with a NullReferenceException. A wrong T
        /// fails the cast.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises DragEnter or DragDrop on the control, as a drag of the data would.</summary>
        static DragEventArgs Drag(Control control, string raise, DataObject data)
        {
            // Effect starts as None, so a handler that does not accept the data leaves it None,
            // which is what a refused drag is checked against.
            DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // OnDragEnter and OnDragDrop are protected virtual members of Control. Invoking them
            // through the MethodInfo dispatches to any override and raises the matching event to
            // attached handlers.
            typeof(Control).GetMethod(raise, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            return e;
        }

        /// <summary>A link as a browser drags it.</summary>
        static DataObject UrlData(string link)
        {
            DataObject data = new DataObject();
            // Both formats are set. Drops that carry only the UniformResourceLocator format are
            // expected to change nothing.
            data.SetData("UniformResourceLocator", link);
            data.SetData(link);
            return data;
        }

        static Form1 Start()
        {
            Form1 form = new Form1();
            // Show creates the window and raises Load, so anything that runs only for a shown form
            // has run before a test looks at it.
            form.Show();
            return form;
        }

        static string UserLabel(Form1 form)
        {
            return Field<Label>(form, "labelUser").Text;
        }

        static void Click(Form1 form, string item)
        {
            Field<ToolStripMenuItem>(form, item).PerformClick();
        }

        static string Page(string user, int width, int height)
        {
            // Fills the settings template htmlcode2, for example Page("abc", 320, 198) puts abc,
            // 320 and 198 in place of __USER__, __WIDTH__ and __HEIGHT__. The two sizes used,
            // 640×396 and 320×198, differ by exactly half.
            return Settings.Default.htmlcode2.Replace("__USER__", user)
                .Replace("__WIDTH__", width.ToString()).Replace("__HEIGHT__", height.ToString());
        }

        [Fact]
        public void StartShowsTitleAndPromptAndUpgradesSettingsOnce()
        {
            // Cleared first so that only starting the form can make it true.
            Settings.Default.IsUpgrade = false;
            using (Form1 form = Start())
            {
                Assert.Equal("TwiCas Viewer", form.Text);
                Assert.Equal("ブラウザからここにドロップしてね", UserLabel(form));
                Assert.True(Settings.Default.IsUpgrade);
            }
        }

        [Fact]
        public void TopBarTakesOnlyLinkDrags()
        {
            using (Form1 form = Start())
            {
                Panel top = Field<Panel>(form, "panelTop");
                Assert.Equal(DragDropEffects.Copy, Drag(top, "OnDragEnter", UrlData(Link)).Effect);
                Assert.Equal(DragDropEffects.None, Drag(top, "OnDragEnter", new DataObject("some text")).Effect);
            }
        }

        [Fact]
        public void DropOnTopBarShowsTheUsersLive()
        {
            using (Form1 form = Start())
            {
                Panel top = Field<Panel>(form, "panelTop");
                WebBrowser browser = Field<WebBrowser>(form, "webBrowserTwiCasView");
                // The first drop is accepted and sets the label, the saved user and the player
                // page.
                Drag(top, "OnDragDrop", UrlData(Link));
                Assert.Equal("abc さんのライブ", UserLabel(form));
                Assert.Equal("abc", Settings.Default.User);
                Assert.Equal(Page("abc", 320, 198), browser.DocumentText);

                // These three drops are expected to be refused: another host, the https scheme,
                // and data with only the URL format. The state from the first drop must remain.
                Drag(top, "OnDragDrop", UrlData("http://example.com/def"));
                Drag(top, "OnDragDrop", UrlData("https://twitcasting.tv/def"));
                Drag(top, "OnDragDrop", new DataObject("UniformResourceLocator", "http://twitcasting.tv/def"));
                Assert.Equal("abc さんのライブ", UserLabel(form));
                Assert.Equal("abc", Settings.Default.User);
                Assert.Equal(Page("abc", 320, 198), browser.DocumentText);
            }
        }

        [Fact]
        public void DropOnCoverHidesItAndShowsTheUsersLive()
        {
            using (Form1 form = Start())
            {
                FormCover cover = Field<FormCover>(form, "formCoverPanel");
                PictureBox spinner = Field<PictureBox>(cover, "pictureBoxKururu");
                // Showing, hiding and showing again must leave the spinner vertically centred by
                // integer division, for example with a cover 300 high and a spinner 32 high, Y is
                // (300 − 32) / 2 = 134.
                cover.Visible = true;
                cover.Visible = false;
                cover.Visible = true;
                Assert.Equal((cover.Height - spinner.Height) / 2, spinner.Location.Y);
                // Data with only the URL format must leave the cover up. The full link data below
                // hides it.
                Drag(cover, "OnDragDrop", new DataObject("UniformResourceLocator", "http://twitcasting.tv/def"));
                Assert.True(cover.Visible);
                Drag(cover, "OnDragDrop", UrlData("http://twitcasting.tv/def"));
                Assert.False(cover.Visible);
                Assert.Equal("def さんのライブ", UserLabel(form));
                Assert.Equal(Page("def", 320, 198), Field<WebBrowser>(form, "webBrowserTwiCasView").DocumentText);
            }
        }

        [Fact]
        public void NavigationToAUserShowsThatUser()
        {
            using (Form1 form = Start())
            {
                // With the stub engine, the load events fire inside Navigate, so the label can be
                // checked right after it.
                Field<WebBrowser>(form, "webBrowserTwiCasView").Navigate("http://twitcasting.tv/xyz");
                Assert.Equal("xyz さんのライブ", UserLabel(form));
                Assert.Equal("xyz", Settings.Default.User);
            }
        }

        [Fact]
        public void SizeMenuRewritesThePlayerAtThatSizeAndSavesIt()
        {
            // Cleared so that the first drop draws the full 640×396 page.
            Settings.Default.HalfSize = false;
            using (Form1 form = Start())
            {
                WebBrowser browser = Field<WebBrowser>(form, "webBrowserTwiCasView");
                Drag(Field<Panel>(form, "panelTop"), "OnDragDrop", UrlData(Link));
                Assert.Equal(Page("abc", 640, 396), browser.DocumentText);
                Click(form, "toolStripMenuItemSize50");
                Assert.Equal(Page("abc", 320, 198), browser.DocumentText);
                Click(form, "toolStripMenuItemSize100");
                Assert.Equal(Page("abc", 640, 396), browser.DocumentText);
                // The test ends on half size before Close, so the value read back after Reload can
                // only come from what Close saved.
                Click(form, "toolStripMenuItemSize50");
                Click(form, "toolStripMenuItemClose");
            }
            // Reload reads the saved values again, discarding anything held only in memory.
            Settings.Default.Reload();
            Assert.True(Settings.Default.HalfSize);
        }

        [Fact]
        public void TopMostIsSavedByCloseAndKept()
        {
            Settings.Default.TopMost = false;
            using (Form1 form = Start())
            {
                Click(form, "toolStripMenuItemTopMost");
                Assert.True(form.TopMost);
                Click(form, "toolStripMenuItemClose");
                // Close on a form opened with Show disposes it.
                Assert.True(form.IsDisposed);
            }
            Settings.Default.Reload();
            Assert.True(Settings.Default.TopMost);
        }

        [Fact]
        public void BorderMenuTogglesTheBorder()
        {
            using (Form1 form = Start())
            {
                ToolStripMenuItem item = Field<ToolStripMenuItem>(form, "toolStripMenuItemForm");
                // The first click removes the border and unchecks the item. The second click
                // restores FixedToolWindow and checks it again.
                item.PerformClick();
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.False(item.Checked);
                item.PerformClick();
                Assert.Equal(FormBorderStyle.FixedToolWindow, form.FormBorderStyle);
                Assert.True(item.Checked);
            }
        }
    }
}
