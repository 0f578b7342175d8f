// Stand-in for the KML library's legend helper: the map-icon server can't be reached here, so each
// icon URL gets a blank 32x32 placeholder image.
using System.Drawing;

namespace Google.KML
{
    public static class KMLLegendHelper
    {
        public static Image GetImage(string url)
        {
            return new Bitmap(32, 32);
        }
    }
}
