/*
 * Callbacks for splash screen status text and for update-available notices.
 */
namespace Fenrofen.Node.Client
{
    public delegate void SpalshScreenUpdateHandler(string updateInfo);
    public delegate void UpdateAvailableCallback();
}
