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

        /// <summary>
        /// Vide toutes les tables du fichier courant et le marque comme n'étant plus une démonstration
        /// </summary>
        public static void DeleteAll()
        {
            DB.Execute("DELETE FROM [ORDERSDETAIL] WHERE [Id_Order] IN (SELECT [Id] FROM [ORDERS] WHERE [Id_File]=@p0)", AppData.Id_File);
            foreach (string Table in new[] { "ORDERS", "MOVEMENT", "ITEM", "CATEGORY", "LOCATION", "SUPPLIER", "COMPANY" })
            {
                DB.Execute("DELETE FROM [" + Table + "] WHERE [Id_File]=@p0", AppData.Id_File);
            }
            DB.Execute("UPDATE [FILE] SET [Demo]=0 WHERE [Id]=@p0", AppData.Id_File);
        }
    }
}
