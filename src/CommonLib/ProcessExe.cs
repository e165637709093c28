using System;
using System.Diagnostics;

namespace CommonLib
{
    /// <summary>
    /// Lancement de programmes et de documents
    /// </summary>
    public static class ProcessExe
    {
        /// <summary>
        /// Désinstallation silencieuse de l'ancienne version
        /// </summary>
        public static void LaunchSilentUninstall(string ADir)
        {
            Process.Start(ADir + "unins000.exe", "/VERYSILENT /SUPPRESSMSGBOXES /NORESTART");
        }

        public static void Web(string AUrl)
        {
            throw new NotImplementedException();
        }

        public static void Doc()
        {
            throw new NotImplementedException();
        }
    }
}
