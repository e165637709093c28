using System;

namespace DataBaseLib
{
    /// <summary>
    /// Emplacements des fichiers de la base
    /// </summary>
    public static class Location
    {
        /// <summary>
        /// Dossier des sauvegardes, terminé par un séparateur
        /// </summary>
        public static string DataBackupPath()
        {
            throw new NotImplementedException();
        }
    }
}
