using System;
using System.Diagnostics;

namespace Fenrofen.Node.Client.Utility
{
    internal static class ViewerUtil
    {
        /// <summary>
        /// Opens the file with the viewer that the system has for its type. Mono no longer hands a
        /// document to the desktop's opener, so on Unix xdg-open is asked for it.
        /// </summary>
        public static void ShowFile(string file)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + file + "\"") { UseShellExecute = false });
            else
                Process.Start(file);
        }
    }
}
