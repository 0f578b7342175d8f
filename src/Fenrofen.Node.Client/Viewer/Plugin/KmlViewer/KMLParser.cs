namespace Fenrofen.Node.Client.Viewer.Plugin.KmlViewer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// Lists the placemarks of a KML document with their style, and lets the map icons of the
    /// styles be chosen and saved back into the document.
    /// </summary>
    public partial class KMLParser : Form
    {
        private string _file;
        private XmlDocument _document;
        private XmlNamespaceManager _namespaces;

        public KMLParser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A file that does not load as XML lists no placemarks, and its icons cannot be chosen.
        /// </summary>
        public new void Load(string file)
        {
            _file = file;
            this.Text = Path.GetFileName(file);
            listPlacemarks.Items.Clear();
            _document = new XmlDocument();
            try
            {
                _document.Load(file);
            }
            catch (XmlException)
            {
                iconsButton.Enabled = false;
                return;
            }
            _namespaces = new XmlNamespaceManager(_document.NameTable);
            _namespaces.AddNamespace("kml", _document.DocumentElement.NamespaceURI);

            foreach (XmlNode placemark in _document.SelectNodes("//kml:Placemark", _namespaces))
            {
                ListViewItem item = new ListViewItem(GetText(placemark, "kml:name"));
                item.SubItems.Add(GetText(placemark, "kml:styleUrl"));
                listPlacemarks.Items.Add(item);
            }
        }

        private string GetText(XmlNode node, string path)
        {
            XmlNode found = node.SelectSingleNode(path, _namespaces);
            return found == null ? string.Empty : found.InnerText;
        }

        private XmlNodeList GetStyles()
        {
            return _document.SelectNodes("//kml:Style[@id]", _namespaces);
        }

        private XmlElement GetOrAddChild(XmlElement parent, string name)
        {
            XmlElement child = parent[name, parent.NamespaceURI];
            if (child == null)
                child = (XmlElement)parent.AppendChild(_document.CreateElement(name, parent.NamespaceURI));
            return child;
        }

        /// <summary>
        /// Opens the icon chooser with each style's current icon; when it is saved, the chosen
        /// icons become the styles' icon hrefs and the file is saved.
        /// </summary>
        private void iconsButton_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> icons = new Dictionary<string, string>();
            foreach (XmlElement style in GetStyles())
                icons[style.GetAttribute("id")] = GetText(style, "kml:IconStyle/kml:Icon/kml:href");

            using (IconChooserForm chooser = new IconChooserForm(icons))
            {
                if (chooser.ShowDialog(this) != DialogResult.OK)
                    return;
                icons = chooser.GetIconTypes();
            }

            foreach (XmlElement style in GetStyles())
            {
                string url;
                if (icons.TryGetValue(style.GetAttribute("id"), out url))
                    GetOrAddChild(GetOrAddChild(GetOrAddChild(style, "IconStyle"), "Icon"), "href").InnerText = url;
            }
            _document.Save(_file);
        }
    }
}
