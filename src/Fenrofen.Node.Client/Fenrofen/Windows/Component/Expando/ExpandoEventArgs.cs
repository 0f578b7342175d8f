using System;

namespace Fenrofen.Windows.Component.Expando
{
    public class ExpandoEventArgs : EventArgs
    {
    }
}
