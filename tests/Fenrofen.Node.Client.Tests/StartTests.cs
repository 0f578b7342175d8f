using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashListsPresentComponentsWithTheirVersionAndMissingOnesWithTheirError()
        {
            string components = Helpers.Text(new SplashForm(), "labelInfo");

            Assert.Contains("Fenrofen-Commons-EnNodeClient v.", components);
            Assert.Contains("Fenrofen.Commons.GenericCollectionLibrary v.1.0.1.2", components);
            Assert.Contains("Fenrofen.Commons.Core Could not load", components);
        }

        [Fact]
        public void WindowLayoutIsSavedOnCloseAndRestored()
        {
            UserSettings.Default.MDI_LOCATION_X = UserSettings.Default.MDI_LOCATION_Y = 0;
            UserSettings.Default.MDI_SIZE_WIDTH = UserSettings.Default.MDI_SIZE_HEIGHT = 500;
            MainForm closed = new MainForm(delegate(string status) { });
            closed.Show();
            closed.Bounds = new Rectangle(40, 30, 800, 600);
            Size size = closed.Size;
            closed.Close();

            MainForm restored = new MainForm(delegate(string status) { });
            restored.Show();

            Assert.Equal(new Point(40, 30), restored.Location);
            Assert.Equal(size, restored.Size);
            Assert.Equal(FormWindowState.Normal, restored.WindowState);
            restored.Close();
        }
    }
}
