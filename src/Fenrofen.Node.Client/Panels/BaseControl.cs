using System.Windows.Forms;
using Fenrofen.Node.Client.Data;

namespace Fenrofen.Node.Client.Panels
{
    /// <summary>
    /// Base of the panels that the main window shows, with the local store they write to.
    /// </summary>
    public class BaseControl : UserControl
    {
        private DataService _dataService;

        public DataService DataService
        {
            get { return _dataService; }
            set { _dataService = value; }
        }
    }
}
