/*
 * Installs and uninstalls CAB packages on Windows CE by starting an external program and waiting
 * for it to exit. On any other platform, or when the file is missing, both methods return without
 * doing anything. Each completed run ends by flushing the registry.
 */
using System;
using Diagnostics = System.Diagnostics;
using IO = System.IO;

namespace CommunicationServer.Protocols
{
    internal class CabHelper
    {
        public static void Uninstall(string path, string cabName)
        {
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
                return;

            if (!IO.File.Exists(path))
                return;

            string tempMove = string.Format("\\Windows\\{0}", IO.Path.GetFileName(path));
            string options = string.Format("{0} {1}", "Weldera Electronics AB", cabName);

            // File.Move throws if a file of the same name already exists in \Windows.
            IO.File.Move(path, tempMove);

            using (Diagnostics.Process p = Diagnostics.Process.Start("unload", options))
            {
                p.WaitForExit();
            }

            RegistryHelper.FlushRegistry();
        }

        public static void Install(string filePath)
        {
            if (Environment.OSVersion.Platform != PlatformID.WinCE)
                return;

            // Backslashes become forward slashes before the existence check, so wceload receives
            // the converted path.
            filePath = filePath.Replace(@"\", "/");
            if (!IO.File.Exists(filePath))
                return;

            // The path is quoted so that one containing spaces reaches wceload as a single
            // argument.
            string options = string.Format(@"{0} ""{1}""", "/noaskdest /noui /delete 1", filePath);

            using (Diagnostics.Process p = Diagnostics.Process.Start("wceload", options))
            {
                p.WaitForExit();
            }

            RegistryHelper.FlushRegistry();
        }
    }
}
