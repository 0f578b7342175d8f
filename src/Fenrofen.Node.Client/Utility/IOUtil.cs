using System;
using System.IO;

namespace Fenrofen.Node.Client.Utility
{
    internal static class IOUtil
    {
        /// <summary>
        /// Makes a new empty folder under the temp folder for the requested name and returns its
        /// full path; earlier folders for the same name stay as they are.
        /// </summary>
        public static string GetTempDir(string path)
        {
            string folder = Path.Combine(Path.Combine(Path.GetTempPath(), path), Guid.NewGuid().ToString("N"));
            return Directory.CreateDirectory(folder).FullName;
        }
    }
}
