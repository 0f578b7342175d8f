/*
 * Tests for the two viewer plugins. FileViewer.Load writes file.html next to an XML file and
 * returns true only for a supported flow; for another flow or a file that is not XML it returns
 * false and writes nothing. KMLParser.Load lists the placemarks of a KML file. The second fact
 * uses a WinForms timer to drive the icon chooser that iconsButton opens: it picks an icon, saves,
 * and then checks the href elements written back into the KML file.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using Fenrofen.Node.Client.Viewer.Plugin.FileViewer;
using Fenrofen.Node.Client.Viewer.Plugin.KmlViewer;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class ViewerTests
    {
        [Fact]
        public void SupportedFlowGivesHtmlAndAnotherFlowOrAFileNotXmlFalse()
        {
            string file = Path.Combine(Helpers.NewFolder(), "facility.xml");
            File.WriteAllText(file, "<FacilitySite><FacilitySiteName>Riverside</FacilitySiteName></FacilitySite>");
            string text = Path.Combine(Path.GetDirectoryName(file), "readme.txt");
            File.WriteAllText(text, "Plain text.");

            // AQS is taken as an unsupported flow here: Load returns false and leaves no HTML
            // file.
            Assert.False(new FileViewer().Load(file, "AQS"));
            Assert.False(File.Exists(file + ".html"));
            Assert.False(new FileViewer().Load(text, "FRS"));
            Assert.False(File.Exists(text + ".html"));

            Assert.True(new FileViewer().Load(file, "FRS"));
            string html = File.ReadAllText(file + ".html");
            // The HTML shows each element as table cells, its name in one cell and its text in
            // another.
            Assert.Contains("<td>FacilitySiteName</td>", html);
            Assert.Contains("<td>Riverside</td>", html);
        }

        [Fact]
        public void PickedIconIsWrittenBackIntoTheSavedKmlAndAFileNotXmlListsNothing()
        {
            string text = Path.Combine(Helpers.NewFolder(), "readme.txt");
            File.WriteAllText(text, "Plain text.");
            KMLParser textParser = new KMLParser();
            textParser.Load(text);
            // A file that is not XML loads with no placemarks, and the icons button stays
            // disabled.
            Assert.Empty(((ListView)textParser.Controls["listPlacemarks"]).Items);
            Assert.False(textParser.iconsButton.Enabled);

            string file = Path.Combine(Helpers.NewFolder(), "facilities.kml");
            // One placemark and two styles; only the "plant" style has an icon href at first.
            File.WriteAllText(file,
                "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document>" +
                "<Style id=\"plant\"><IconStyle><Icon><href>http://localhost/plant.png</href></Icon></IconStyle></Style>" +
                "<Style id=\"well\"/>" +
                "<Placemark><name>Riverside</name><styleUrl>#plant</styleUrl></Placemark>" +
                "</Document></kml>");
            KMLParser parser = new KMLParser();
            parser.Load(file);
            Assert.Single(((ListView)parser.Controls["listPlacemarks"]).Items);
            parser.Show();

            // Drives the chooser while it is shown: picks the fifth icon for the first style, then saves.
            Timer timer = new Timer();
            // The timer polls every 50 ms on the UI thread, so its ticks run while the chooser is
            // open.
            timer.Interval = 50;
            timer.Tick += delegate
            {
                IconChooserForm chooser = null;
                foreach (Form form in Application.OpenForms)
                    chooser = (form as IconChooserForm) ?? chooser;
                // Waits until the chooser has loaded far enough to enable Save.
                if (chooser == null || !chooser.cmdSave.Enabled)
                    return;
                // Stopping first makes the selection and save run only once.
                timer.Stop();
                ListView list = (ListView)chooser.Controls.Find("listEnvInts", true)[0];
                list.Items[0].Selected = true;
                // Mono's PerformClick of a menu item raises no ItemClicked, so the menu's own raiser stands in for the click.
                ContextMenuStrip menu = list.ContextMenuStrip;
                // Index 4 is the fifth item of the list's context menu, which assigns the fifth
                // icon to the selected style.
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items[4]) });
                chooser.cmdSave.PerformClick();
            };
            timer.Start();
            // The click opens the chooser and returns after the timer has saved and closed it, so
            // the file is read only after the save.
            parser.iconsButton.PerformClick();
            parser.Close();

            XmlDocument kml = new XmlDocument();
            kml.Load(file);
            XmlNodeList hrefs = kml.GetElementsByTagName("href");
            // After the save both styles have an href: the picked icon for the first style and
            // another icon for the second.
            Assert.Equal(2, hrefs.Count);
            Assert.Equal("http://maps.google.com/mapfiles/kml/pal3/icon5.png", hrefs[0].InnerText);
            Assert.Equal("http://maps.google.com/mapfiles/kml/pal3/icon20.png", hrefs[1].InnerText);
        }
    }
}
