/*
 * Shared helpers for the client tests: unique temporary folders, a message-loop pump with a time
 * limit, and text lookup of nested controls. The assembly attribute turns off parallel runs, since
 * the tests share environment variables, static events and user settings.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenrofen.Node.Client.Tests
{
    internal static class Helpers
    {
        public static string NewFolder()
        {
            // A new GUID in "N" form (32 hex digits, no dashes) keeps every folder under
            // temp/client-tests apart from the others.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "client-tests", Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// Runs the message loop, as the program's would, until done is true; false after ten seconds.
        /// </summary>
        public static bool Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(10))
                    return false;
                Application.DoEvents();
                // The short sleep keeps the loop from spinning the CPU between message batches.
                Thread.Sleep(10);
            }
            return true;
        }

        public static string Text(Control parent, string name)
        {
            // Searches all nested controls and takes the first match; when no control has that
            // name, the empty result makes the index throw.
            return parent.Controls.Find(name, true)[0].Text;
        }
    }
}
