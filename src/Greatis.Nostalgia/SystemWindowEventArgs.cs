using System;

namespace Greatis.Nostalgia
{
    public delegate void SystemWindowEventHandler(object sender, SystemWindowEventArgs e);

    /// <summary>
    /// Provides data for the events about a system window.
    /// </summary>
    public class SystemWindowEventArgs : EventArgs
    {
        private SystemWindow window;

        public SystemWindowEventArgs(SystemWindow window)
        {
            this.window = window;
        }

        public SystemWindow Window
        {
            get { return window; }
        }
    }
}
