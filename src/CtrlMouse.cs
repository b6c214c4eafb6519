/*
 * Sends synthetic mouse clicks through the Win32 mouse_event call. A click puts the button-down
 * and button-up flags into one call, and a double click is two such calls. A drag is split into a
 * press and a later release, which the caller has to pair.
 */
using System.Runtime.InteropServices;

namespace mainapi
{
    public class CtrlMouse
    {
        [DllImport("user32.dll")]
        static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, System.UIntPtr dwExtraInfo);

        const uint MOUSEEVENTF_LEFTDOWN = 0x02;
        const uint MOUSEEVENTF_LEFTUP = 0x04;
        const uint MOUSEEVENTF_RIGHTDOWN = 0x08;
        const uint MOUSEEVENTF_RIGHTUP = 0x10;

        public void leftMouseClick(int x, int y)
        {
            // mouse_event reads dx and dy only when MOUSEEVENTF_MOVE is set, so these clicks land
            // wherever the cursor already is.
            mouse_event(MOUSEEVENTF_LEFTDOWN | MOUSEEVENTF_LEFTUP, (uint)x, (uint)y, 0, System.UIntPtr.Zero);
        }

        public void rightMouseClick(int x, int y)
        {
            mouse_event(MOUSEEVENTF_RIGHTDOWN | MOUSEEVENTF_RIGHTUP, (uint)x, (uint)y, 0, System.UIntPtr.Zero);
        }

        public void DoubleleftMouseClick(int x, int y)
        {
            leftMouseClick(x, y);
            leftMouseClick(x, y);
        }

        // press and hold
        public void pDragleftMouseClick(int x, int y)
        {
            mouse_event(MOUSEEVENTF_LEFTDOWN, (uint)x, (uint)y, 0, System.UIntPtr.Zero);
        }

        // release
        public void DropleftMouseClick(int x, int y)
        {
            mouse_event(MOUSEEVENTF_LEFTUP, (uint)x, (uint)y, 0, System.UIntPtr.Zero);
        }
    }
}
