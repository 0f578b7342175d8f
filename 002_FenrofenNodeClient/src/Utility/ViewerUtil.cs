using System.Diagnostics;

namespace Fenrofen.Node.Client.Utility
{
    internal static class ViewerUtil
    {
        /// <summary>
        /// Opens the file with the viewer that the system has for its type.
        /// </summary>
        public static void ShowFile(string file)
        {
            Process.Start(file);
        }
    }
}
