using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Greatis.Nostalgia
{
    /// <summary>
    /// Finds the windows open on the system.
    /// </summary>
    public class WindowInformation : Component
    {
        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr hWndParent, EnumWindowsProc lpEnumFunc, IntPtr lParam);

        private List<SystemWindow> windows = new List<SystemWindow>();
        private WindowKind searchKind;
        private string searchClassName;
        private string searchText;
        private bool searchExact;

        public event SystemWindowEventHandler WindowAdded;

        /// <summary>
        /// The windows found by the last search.
        /// </summary>
        public List<SystemWindow> Windows
        {
            get { return windows; }
        }

        /// <summary>
        /// Finds the windows of the given kind whose class name and text match the filters that are not null.
        /// </summary>
        public void SearchWindows(WindowKind kind, string className, string text, bool exact)
        {
            windows.Clear();
            searchKind = kind;
            searchClassName = className;
            searchText = text;
            searchExact = exact;
            EnumWindows(new EnumWindowsProc(TopLevelWindowFound), IntPtr.Zero);
        }

        private bool TopLevelWindowFound(IntPtr hWnd, IntPtr lParam)
        {
            WindowFound(hWnd, lParam);
            if (searchKind != WindowKind.Window)
                EnumChildWindows(hWnd, new EnumWindowsProc(WindowFound), IntPtr.Zero);
            return true;
        }

        private bool WindowFound(IntPtr hWnd, IntPtr lParam)
        {
            SystemWindow window = new SystemWindow(hWnd);
            if ((searchKind == WindowKind.All || window.WindowKind == searchKind) &&
                Matches(window.ClassName, searchClassName) && Matches(window.Text, searchText))
            {
                windows.Add(window);
                if (WindowAdded != null) WindowAdded(this, new SystemWindowEventArgs(window));
            }
            return true;
        }

        private bool Matches(string value, string filter)
        {
            if (filter == null) return true;
            if (searchExact) return value == filter;
            return value.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
