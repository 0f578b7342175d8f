/*
 * Dialog that lets the user pick a map icon for each key of a caller's dictionary. The constructor
 * starts a worker that downloads up to 99 palette icons and reports the running count to the
 * progress bar. When the worker completes, its handler fills the context menu with those icons and
 * lists one row per dictionary entry, keyed by its icon URL. It then enables the menu and Save. A
 * menu pick changes the selected row's icon. Save writes the rows back into the same dictionary
 * instance.
 */
namespace Fenrofen.Node.Client.Viewer.Plugin.KmlViewer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Google.KML;

    public partial class IconChooserForm : Form
    {
        private const string ICON_URL_DEFAULT = "http://maps.google.com/mapfiles/kml/pal3/icon25.png";
        /// <summary>
        /// {0} is the palette and {1} the icon number; palette pal3 with 7 gives icon7 in the pal3
        /// folder.
        /// </summary>
        private const string ICON_URL_BASE = "http://maps.google.com/mapfiles/kml/{0}/icon{1}.png";
        /// <summary>
        /// Same palette LoadImage is given; used for rows that have no URL.
        /// </summary>
        private const string ICON_URL_SIMPLE = "http://maps.google.com/mapfiles/kml/pal3/icon{0}.png";

        /// <summary>
        /// Keyed by full URL. Each number yields a distinct URL, so Add never meets a duplicate in
        /// one run. It is written on the worker thread and read only after the worker ends.
        /// </summary>
        private readonly Dictionary<string, System.Drawing.Image> _imageList =
            new Dictionary<string, System.Drawing.Image>();
        /// <summary>
        /// The caller's own instance, not a copy; Save and GetIconTypes clear and refill it. If it
        /// is null, no rows are listed and Clear then throws.
        /// </summary>
        private Dictionary<string, string> _uniqueValues;

        private IconChooserForm()
        {
            InitializeComponent();
        }

        public IconChooserForm(Dictionary<string, string> uniqueValues)
            : this()
        {
            _uniqueValues = uniqueValues;
            // Must be set before cmdClose_Click calls CancelAsync, which throws otherwise.
            iconSuckerWorker.WorkerSupportsCancellation = true;
            iconSuckerWorker.RunWorkerAsync();
            // Kept off until the completion handler has filled the menu.
            menuAvailIcons.Enabled = false;
        }

        /// <summary>
        /// Each row's text becomes a key and its image key (a URL) the value; two rows with the
        /// same text make Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, string> GetIconTypes()
        {
            _uniqueValues.Clear();
            foreach (ListViewItem item in listEnvInts.Items)
                _uniqueValues.Add(item.Text, item.ImageKey);

            return _uniqueValues;
        }

        /// <summary>
        /// Index 20 gives icon20 of pal3.
        /// </summary>
        internal static string GetDefaultIconUrl(int index)
        {
            return string.Format(ICON_URL_SIMPLE, index);
        }

        /// <summary>
        /// A null image or an exception skips that number. Progress is the count loaded so far, not
        /// a percentage: at most 99, inside the bar's maximum of 200.
        /// </summary>
        private void LoadImage(string palette)
        {
            for (int i = 1; i < 100; i++)
            {
                // Checked before each download, so Close stops the loop after the current icon.
                if (iconSuckerWorker.CancellationPending) break;

                try
                {
                    string imageUrl = string.Format(ICON_URL_BASE, palette, i);
    
                    System.Drawing.Image image = KMLLegendHelper.GetImage(imageUrl);
                    if (image != null)
                        _imageList.Add(imageUrl, image);
                }
                catch (Exception e)
                {
                    Trace.Write(e.Message);
                }
                finally
                {
                    // In finally so a failed icon still reports; the handler runs on the UI
                    // thread.
                    iconSuckerWorker.ReportProgress(_imageList.Count);
                }
            }
        }

        /// <summary>
        /// CancelAsync only sets the flag; the worker may still finish its current download.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            iconSuckerWorker.CancelAsync();
            Close();
        }


        #region Background Worker
        private void iconSuckerWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadImage("pal3");
        }

        private void iconSuckerWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (iconSuckerWorker.CancellationPending) return;

            progressBar1.Value = e.ProgressPercentage;
        }

        private void iconSuckerWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // After Close was pressed nothing is built; menu and Save stay disabled.
            if (iconSuckerWorker.CancellationPending) return;

            // Menu text is the URL, which menuAvailIcons_ItemClicked reuses as the image key.
            foreach (string key in _imageList.Keys)
                menuAvailIcons.Items.Add(key, _imageList[key]);

            // The default icon goes into the image list before the rows below, so its key is
            // already present when a row points to it; an icon that can't be had is skipped.
            try
            {
                System.Drawing.Image defaultImage = KMLLegendHelper.GetImage(ICON_URL_DEFAULT);
                if (defaultImage != null)
                    iconEnvInt.Images.Add(ICON_URL_DEFAULT, defaultImage);
            }
            catch (Exception ex)
            {
                Trace.Write(ex.Message);
            }

            #region Add Icons Url's that were already in use
            if (_uniqueValues != null && _uniqueValues.Count > 0)
            {
                // Rows without a URL get consecutive pal3 icons from 20, in enumeration order:
                // icon20, icon21 and so on.
                int i = 20;
                foreach(KeyValuePair<string,string> kvp in _uniqueValues)
                {
                    System.Drawing.Image img = null;
                    String url = kvp.Value; 
                    if (string.IsNullOrEmpty(url)) 
                        url = GetDefaultIconUrl(i++);

                    try
                    {
                        img = KMLLegendHelper.GetImage(url);
                    }
                    catch (Exception ex)
                    {
                        Trace.Write(ex.Message);
                    }
    
                    // Two rows that share one URL add that key twice; each row's image key is its
                    // URL, and a row whose icon can't be had is listed without one.
                    if (img != null)
                        iconEnvInt.Images.Add(url, img);

                    ListViewItem item = new ListViewItem(kvp.Key, url);
                    listEnvInts.Items.Add(item);
                }
            }
            #endregion

            // Subscribed here, once per form, as completion runs once.
            menuAvailIcons.ItemClicked += new ToolStripItemClickedEventHandler(menuAvailIcons_ItemClicked);

            progressBar1.Value = 0;
            progressBar1.Visible = false;

            menuAvailIcons.Enabled = true;
            cmdSave.Enabled = true;
        }

        #endregion

        private void menuAvailIcons_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ListViewItem item = GetSelectedItem(listEnvInts);
            if (item != null)
            {
                // Added again on each pick, keyed by URL so the row resolves it.
                iconEnvInt.Images.Add(e.ClickedItem.Text, e.ClickedItem.Image);
                item.ImageKey = e.ClickedItem.Text;
            }
        }

        /// <summary>
        /// Null when none or several are selected; the designer disables MultiSelect.
        /// </summary>
        private ListViewItem GetSelectedItem(ListView list)
        {
            // must have exactly ONE item selected
            if (list == null || list.SelectedIndices.Count != 1) return null;
            return list.SelectedItems[0];
        }

        /// <summary>
        /// Same write-back as GetIconTypes; the designer gives this button DialogResult OK.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            _uniqueValues.Clear();
            foreach (ListViewItem item in listEnvInts.Items)
                _uniqueValues.Add(item.Text, item.ImageKey);

            this.Close();
        }
    }
}
