using System;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Opérations sur l'ensemble des données du fichier courant
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// true tant que le fichier courant contient les données de démonstration
        /// </summary>
        public static bool IsDemoDataBase()
        {
            return Convert.ToInt32(DB.Scalar("SELECT [Demo] FROM [FILE] WHERE [Id]=@p0", AppData.Id_File) ?? 0) == 1;
        }

        /// <summary>
        /// Retient la date de dernière utilisation
        /// </summary>
        public static void SetGString()
        {
            RegistryLib.Source.Write("", "LastUse", DateTime.Now.ToString("s"));
        }

        public static void DeleteAll()
        {
            throw new NotImplementedException();
        }
    }
}
