// Stand-in for the utilities library: file-name cleaning and the window's system menu (user32).
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace was.utilities
{
    public enum WM { WM_SYSCOMMAND = 0x0112 }

    public class Utilities
    {
        public static void RemoveIllegalChars(ref string s)
        {
            StringBuilder sb = new StringBuilder();

            foreach (char c in s)
                if (c >= ' ' && "\\/:*?\"<>|".IndexOf(c) < 0)
                    sb.Append(c);

            s = sb.ToString();
        }
    }

    public class NoSystemMenuException : Exception
    {
    }

    public class SystemMenu
    {
        private const int MF_STRING = 0, MF_SEPARATOR = 0x800;

        [DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool AppendMenu(IntPtr hMenu, int uFlags, int uIDNewItem, string lpNewItem);

        private IntPtr _menu;

        public static SystemMenu FromForm(Form form)
        {
            SystemMenu sm = new SystemMenu();

            try
            {
                sm._menu = GetSystemMenu(form.Handle, false);
            }
            catch (DllNotFoundException)
            {
            }
            catch (EntryPointNotFoundException)
            {
            }

            if (sm._menu == IntPtr.Zero)
                throw new NoSystemMenuException();

            return sm;
        }

        public void AppendSeparator()
        {
            AppendMenu(_menu, MF_SEPARATOR, 0, null);
        }

        public void AppendMenu(int id, string text)
        {
            AppendMenu(_menu, MF_STRING, id, text);
        }
    }
}
