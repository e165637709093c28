using System;

namespace AppLib
{
    /// <summary>
    /// Opérations sur l'ensemble des données du fichier courant
    /// </summary>
    public static class Data
    {
        public static bool IsDemoDataBase()
        {
            throw new NotImplementedException();
        }

        public static void SetGString()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Vide toutes les tables du fichier courant et le marque comme n'étant plus une démonstration
        /// </summary>
        public static void DeleteAll()
        {
            DataBaseLib.DB.Execute("DELETE FROM [ORDERSDETAIL] WHERE [Id_Order] IN (SELECT [Id] FROM [ORDERS] WHERE [Id_File]=@p0)", AppData.Id_File);
            foreach (string Table in new[] { "ORDERS", "MOVEMENT", "ITEM", "CATEGORY", "LOCATION", "SUPPLIER", "COMPANY" })
            {
                DataBaseLib.DB.Execute("DELETE FROM [" + Table + "] WHERE [Id_File]=@p0", AppData.Id_File);
            }
            DataBaseLib.DB.Execute("UPDATE [FILE] SET [Demo]=0 WHERE [Id]=@p0", AppData.Id_File);
        }
    }
}
