// Stands in for WPF's System.Windows.Input.Keyboard (PresentationCore, absent from Mono). IsKeyDown answers from the
// real key state, tracked from the WinForms key-down and key-up messages; nothing is down while no form of the program
// has the focus. (Mono's KeyInterop throws, so the virtual keys are mapped here as WPF's KeyInterop maps them.)
using System.Collections.Generic;
using System.Windows.Forms;

namespace System.Windows.Input
{
    public static class Keyboard
    {
        private static readonly HashSet<Key> down = new HashSet<Key>();
        private static KeyFilter filter;

        public static bool IsKeyDown(Key key)
        {
            if (filter == null)
                Application.AddMessageFilter(filter = new KeyFilter());
            if (Form.ActiveForm == null)
                down.Clear();
            return down.Contains(key);
        }

        private static Key FromVirtualKey(int vk)
        {
            if (vk >= 0x41 && vk <= 0x5A) return Key.A + (vk - 0x41);
            if (vk >= 0x30 && vk <= 0x39) return Key.D0 + (vk - 0x30);
            if (vk >= 0x60 && vk <= 0x69) return Key.NumPad0 + (vk - 0x60);
            if (vk == 0x1B) return Key.Escape;
            if (vk == 0x10 || vk == 0xA0) return Key.LeftShift;
            if (vk == 0xA1) return Key.RightShift;
            return Key.None;
        }

        private class KeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg == 0x100 || m.Msg == 0x104)       // WM_KEYDOWN, WM_SYSKEYDOWN
                    down.Add(FromVirtualKey((int)m.WParam.ToInt64()));
                else if (m.Msg == 0x101 || m.Msg == 0x105)  // WM_KEYUP, WM_SYSKEYUP
                    down.Remove(FromVirtualKey((int)m.WParam.ToInt64()));
                return false;
            }
        }
    }
}
