using System.Windows.Forms;

namespace Fenrofen.Node.Client.Components
{
    public class CustomReachTextBox : RichTextBox
    {
    }
}
