using System.Reflection;
using System.Windows.Forms;
using TwiCasViewer.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TwiCasViewer.Tests
{
    public class Form1Tests
    {
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        [Fact]
        public void StartShowsTitleAndPromptAndUpgradesSettingsOnce()
        {
            Settings.Default.IsUpgrade = false;
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Equal("TwiCas Viewer", form.Text);
                Assert.Equal("ブラウザからここにドロップしてね", Field<Label>(form, "labelUser").Text);
                Assert.True(Settings.Default.IsUpgrade);
            }
        }
    }
}
