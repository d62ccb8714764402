// Stand-in for Microsoft.WindowsCE.Forms.Message and MessageWindow.SendMessage (window messages on Windows CE).
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        private IntPtr hwnd;
        private int msg;
        private IntPtr wparam;
        private IntPtr lparam;

        public IntPtr HWnd { get { return hwnd; } }
        public int Msg { get { return msg; } }
        public IntPtr WParam { get { return wparam; } }
        public IntPtr LParam { get { return lparam; } }

        public static Message Create(IntPtr hWnd, int msg, IntPtr wparam, IntPtr lparam)
        {
            Message m = new Message();
            m.hwnd = hWnd;
            m.msg = msg;
            m.wparam = wparam;
            m.lparam = lparam;
            return m;
        }
    }

    public class MessageWindow
    {
        private const int CB_SHOWDROPDOWN = 0x014F;

        /// <summary>
        /// Delivers the message to the control behind the handle and returns when it has been applied.
        /// CB_SHOWDROPDOWN drops a combobox list down (wParam non-zero) or closes it (wParam 0).
        /// </summary>
        public static void SendMessage(ref Message m)
        {
            ComboBox combo = Control.FromHandle(m.HWnd) as ComboBox;
            if (m.Msg == CB_SHOWDROPDOWN && combo != null)
            {
                combo.DroppedDown = m.WParam != IntPtr.Zero;
            }
        }
    }
}
