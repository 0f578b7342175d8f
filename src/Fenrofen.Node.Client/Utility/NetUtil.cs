/*
 * Answers whether the system reports any network connection as available.
 */
using System.Net.NetworkInformation;

namespace Fenrofen.Node.Client.Utility
{
    internal static class NetUtil
    {
        public static bool IsConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
