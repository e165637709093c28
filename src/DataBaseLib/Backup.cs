using System;

namespace DataBaseLib
{
    /// <summary>
    /// Sauvegarde et restauration de la base
    /// </summary>
    public static class Backup
    {
        public static void BackupExe(string AFilePath)
        {
            throw new NotImplementedException();
        }

        public static void RestoreExe()
        {
            throw new NotImplementedException();
        }
    }
}
