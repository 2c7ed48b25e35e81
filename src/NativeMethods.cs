/*
 * Declares Win32 calls through P/Invoke: SetThreadExecutionState with its combinable
 * EXECUTION_STATE flags, and SendMessage for sending a window message to a handle.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace _zennoTra
{
    internal static class NativeMethods
    {
        [Flags]
        public enum EXECUTION_STATE : uint
        {
            ES_AWAYMODE_REQUIRED = 0x00000040,
            ES_CONTINUOUS = 0x80000000,
            ES_DISPLAY_REQUIRED = 2u,
            ES_SYSTEM_REQUIRED = 1u
        }

        /// <summary>
        /// SetLastError lets Marshal.GetLastWin32Error report why a call returned 0.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    }

}
