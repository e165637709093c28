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
        /// Ouvre l'adresse (ou le fichier) dans le navigateur du bureau ; sous Linux par xdg-open,
        /// que Mono ne lance pas de lui-même
        /// </summary>
        public static void Web(string AUrl)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "\"" + AUrl + "\"");
            else Process.Start(new ProcessStartInfo(AUrl) { UseShellExecute = true });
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
