using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Fenrofen.Node.Client.Viewer.Plugin.Helper.Transformation;

namespace Fenrofen.Node.Client.Viewer.Plugin.FileViewer
{
    /// <summary>
    /// Shows an XML document as HTML, made with the stylesheet of its flow.
    /// </summary>
    public partial class FileViewer : Form
    {
        public FileViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The stylesheets ship in this folder beside the program, one file per flow named after
        /// the flow id.
        /// </summary>
        private static string StylesheetFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Stylesheets"); }
        }

        public static List<string> SupportedFlows
        {
            get
            {
                List<string> flows = new List<string>();
                foreach (string stylesheet in Directory.GetFiles(StylesheetFolder, "*.xslt"))
                    flows.Add(Path.GetFileNameWithoutExtension(stylesheet));
                return flows;
            }
        }

        /// <summary>
        /// Writes the HTML beside the file, as file.html, and shows it; false for a flow with no
        /// stylesheet or a file that does not load as XML.
        /// </summary>
        public new bool Load(string file, string flowId)
        {
            if (!SupportedFlows.Contains(flowId))
                return false;

            string htmlPath = file + ".html";
            try
            {
                Transformer.Create().Transform(Path.Combine(StylesheetFolder, flowId + ".xslt"), file, htmlPath);
            }
            catch (XmlException)
            {
                // The transform makes the HTML file before it reads the document.
                File.Delete(htmlPath);
                return false;
            }
            this.Text = Path.GetFileName(file);
            webBrowser.Navigate(htmlPath);
            return true;
        }
    }
}
