/*
 * Picks the ICOMHelper implementation by operating system: COMHelper on Windows CE, COMHelperPC on
 * any other platform, both built from the same path.
 */
using System;
using CommunicationServer.Protocols.Interfaces;

namespace CommunicationServer.Protocols
{
    public class COMHelperFactory
    {
        internal static ICOMHelper CreateComHelper(string fileWithPath)
        {
            if (Environment.OSVersion.Platform == PlatformID.WinCE)
                return new COMHelper(fileWithPath);
            else
                return new COMHelperPC(fileWithPath);
        }
    }
}
