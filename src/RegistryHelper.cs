using System;
using System.Runtime.InteropServices;

namespace CommunicationServer.Protocols
{
    /// <summary>
    /// Reached only on Windows CE, where coredll.dll exists.
    /// </summary>
    internal class RegistryHelper
    {
        private static readonly IntPtr HKEY_LOCAL_MACHINE = new IntPtr(unchecked((int)0x80000002));

        [DllImport("coredll.dll")]
        private static extern int RegFlushKey(IntPtr hKey);

        /// <summary>
        /// Writes HKEY_LOCAL_MACHINE to persistent storage.
        /// </summary>
        public static void FlushRegistry()
        {
            RegFlushKey(HKEY_LOCAL_MACHINE);
        }
    }
}
