// Stand-in for the two Win32 calls (kernel32 CreateEvent and CloseHandle) that SendMessage uses
// around a cable write. Linux has no Win32, and the cable programmer stand-in ignores the event.
using System;

namespace WindowsFormsApplication_AirSet
{
    public static class winapi
    {
        public static IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName)
        {
            return IntPtr.Zero;
        }

        public static bool CloseHandle(IntPtr hObject)
        {
            return true;
        }
    }
}
