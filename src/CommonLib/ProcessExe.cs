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

        /// <summary>
        /// Ouvre l'adresse dans le navigateur du bureau (xdg-open sous Linux)
        /// </summary>
        public static void Web(string AUrl)
        {
            Process.Start(new ProcessStartInfo(AUrl) { UseShellExecute = true });
        }

        /// <summary>
        /// Ouvre la documentation livrée avec le programme (Doc/index.html)
        /// </summary>
        public static void Doc()
        {
            Web(System.IO.Path.Combine(Path.Software(), "Doc", "index.html"));
        }
    }
}
