using System;
using DataBaseLib;

namespace SLib
{
    /// <summary>
    /// Tables de référence
    /// </summary>
    public static class DownTable
    {
        public static void Create(string ATable)
        {
            Create(ATable, true);
        }

        /// <summary>
        /// Veille à ce que la table FILE contienne la ligne du fichier courant ; AShowError
        /// affiche l'erreur éventuelle
        /// </summary>
        public static void Create(string ATable, bool AShowError)
        {
            try
            {
                DB.Execute("INSERT OR IGNORE INTO [" + ATable + "] ([Id], [Title], [Demo]) VALUES (@p0, @p1, 0)", AppLib.AppData.Id_File, CommonLib.SoftwareDesc.SoftName);
            }
            catch (Exception ex)
            {
                if (AShowError) System.Windows.Forms.MessageBox.Show(ex.Message, CommonLib.SoftwareDesc.SoftName);
            }
        }
    }
}
