using System;
using System.IO;

namespace CommonLib
{
    public static class Disk
    {
        /// <summary>
        /// true quand ADrive est un disque amovible (clé USB)
        /// </summary>
        public static bool IsUsb(string ADrive)
        {
            foreach (DriveInfo Drive in DriveInfo.GetDrives())
                if (Drive.Name.StartsWith(ADrive, StringComparison.OrdinalIgnoreCase) && Drive.Name.Length <= 3) return Drive.DriveType == DriveType.Removable;
            return false;
        }
    }
}
