// Stand-in for the Vista glass helpers: the DWM frame calls of dwmapi.dll.
using System;
using System.Runtime.InteropServices;

namespace was.vista
{
    public class VistaApi
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct Margins
        {
            public int Left, Right, Top, Bottom;
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref bool enabled);

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins margins);
    }
}
