using System;

namespace DataBaseLib
{
    /// <summary>
    /// Emplacements des fichiers de la base
    /// </summary>
    public static class Location
    {
        /// <summary>
        /// Dossier des sauvegardes (Backup dans le dossier des données), créé au besoin, terminé par un séparateur
        /// </summary>
        public static string DataBackupPath()
        {
            string Dir                                      = System.IO.Path.Combine(AppLib.AppData.DataDirectory, "Backup") + System.IO.Path.DirectorySeparatorChar;
            System.IO.Directory.CreateDirectory(Dir);
            return Dir;
        }

        /// <summary>
        /// Journal des sauvegardes et restaurations, à côté des sauvegardes
        /// </summary>
        public static string DataBackupLogFile()
        {
            return DataBackupPath() + "Backup.log";
        }
    }
}
