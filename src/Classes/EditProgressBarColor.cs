using System;
using System.Windows.Forms;

namespace _zennoTra.Classes
{
    /// <summary>
    /// Colours a progress bar through its state: 1 normal (green), 2 error (red), 3 paused (yellow).
    /// </summary>
    internal static class EditProgressBarColor
    {
        private const uint PBM_SETSTATE = 0x0400 + 16; // WM_USER + 16

        public static void SetState(ProgressBar progressBar, int state)
        {
            NativeMethods.SendMessage(progressBar.Handle, PBM_SETSTATE, (IntPtr)state, IntPtr.Zero);
        }
    }
}
