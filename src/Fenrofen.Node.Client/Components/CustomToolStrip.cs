/*
 * A tool strip with its grip hidden and a custom professional renderer. The renderer draws square
 * corners, turns the text of a selected item a pale gold, and skips the button background for
 * selected items.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Fenrofen.Node.Client.Components
{
    public class CustomToolStrip : ToolStrip
    {
        private CustomToolStripRenderer _renderer;
        
        public CustomToolStrip()
            : base()
        {
            this.GripStyle = ToolStripGripStyle.Hidden;
            _renderer = new CustomToolStripRenderer();
            // The renderer is kept in a field and assigned once here, so every item on this strip
            // is painted by it.
            this.Renderer = _renderer;
        }
    }

    public class CustomToolStripRenderer : ToolStripProfessionalRenderer
    {

        public CustomToolStripRenderer() : base()
        {
            this.RoundedEdges = false;
           
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e.Item.Selected)
            {
                e.TextColor = Color.FromArgb(255, 223, 127);
            }
            base.OnRenderItemText(e);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Without the base call a selected button gets no highlight fill, so only the
            // recoloured text marks it.
            if (!e.Item.Selected)
                base.OnRenderButtonBackground(e);
        }

    }
}
