/*
 * Win32 interop constants and types used by the Expando components. They cover LoadLibraryEx
 * options, SetErrorMode flags, the WM_PRINT and WM_PRINTCLIENT message ids with their drawing
 * flags, and a sequentially laid out DLL version-info struct. The file also declares an Expando
 * event delegate, focus states and image stretch modes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Text;
using Microsoft.Win32;

namespace Fenrofen.Windows.Component.Expando
{
    public enum LoadLibraryExFlags : int
    {
        DONT_RESOLVE_DLL_REFERENCES = 0x00000001,
        LOAD_LIBRARY_AS_DATAFILE = 0x00000002,
        LOAD_WITH_ALTERED_SEARCH_PATH = 0x00000008,
        LOAD_IGNORE_CODE_AUTHZ_LEVEL = 0x00000010
    }

    public enum SetErrorModeFlags : int
    {
        SEM_DEFAULT = 0x0000,
        SEM_FAILCRITICALERRORS = 0x0001,
        SEM_NOGPFAULTERRORBOX = 0x0002,
        SEM_NOALIGNMENTFAULTEXCEPT = 0x0004,
        SEM_NOOPENFILEERRORBOX = unchecked((int)0x8000)
    }

    public enum WindowMessageFlags : int
    {
        WM_PRINT = 0x0317,
        WM_PRINTCLIENT = 0x0318
    }

    public enum WmPrintFlags : int
    {
        /// <summary>
        /// These are single-bit options for the WM_PRINT lParam and can be ORed together, for
        /// example PRF_CLIENT | PRF_CHILDREN gives 0x14.
        /// </summary>
        PRF_CHECKVISIBLE = 0x00000001,
        PRF_NONCLIENT = 0x00000002,
        PRF_CLIENT = 0x00000004,
        PRF_ERASEBKGND = 0x00000008,
        PRF_CHILDREN = 0x00000010,
        PRF_OWNED = 0x00000020
    }

    [StructLayout(LayoutKind.Sequential)]
    [Serializable]
    public struct DLLVERSIONINFO
    {
        /// <summary>
        /// Sequential layout keeps these five ints in declared order when the struct is marshalled
        /// to native code.
        /// </summary>
        public int cbSize,
        dwMajorVersion,
        dwMinorVersion,
        dwBuildNumber,
        dwPlatformID;
    }



    public delegate void ExpandoEventHandler(object sender, ExpandoEventArgs e);


    public enum FocusStates
    {
        None, Mouse
    }

    public enum ImageStretchMode
    {
        Normal = 0,
        Transparent = (1 << 1),
        /// <summary>
        /// These values combine three low bits, so Transparent is 2, Tile 3, Horizontal 5, Stretch
        /// 6 and ARGBImage 7.
        /// </summary>
        Tile = (1 << 1) | (1 << 0),
        Horizontal = (1 << 2) | (1 << 0),
        Stretch = (1 << 2) | (1 << 1),
        ARGBImage = (1 << 2) | (1 << 1) | (1 << 0)
    };
}
