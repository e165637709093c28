using System;
using System.Windows.Forms;

namespace DataBaseLib
{
    /// <summary>
    /// Sauvegarde et restauration de la base
    /// </summary>
    public static class Backup
    {
        /// <summary>
        /// Copie la base, connexion fermée, dans le fichier AFilePath
        /// </summary>
        public static void BackupExe(string AFilePath)
        {
            DB.Close();
            try { System.IO.File.Copy(DB.FileName, AFilePath, true); }
            finally { DB.Initialization(); }
            WriteLog("Sauvegarde", AFilePath);
            MessageBox.Show("La sauvegarde de la base de données a été effectuée dans le fichier :" + Environment.NewLine + AFilePath, "Sauvegarde", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Choix d'une sauvegarde (*.bkp) puis restauration
        /// </summary>
        public static void RestoreExe()
        {
            using (OpenFileDialog Dlg = new OpenFileDialog { Title = "Restauration", Filter = "Sauvegardes (*.bkp)|*.bkp", InitialDirectory = Location.DataBackupPath() })
            {
                if (Dlg.ShowDialog() == DialogResult.OK) RestoreFile(Dlg.FileName);
            }
        }

        /// <summary>
        /// Remplace la base par la sauvegarde AFilePath, après confirmation
        /// </summary>
        public static void RestoreFile(string AFilePath)
        {
            if (!CommonLib.Dialog.ConfirmMsg("Restauration", "Les données actuelles vont être remplacées par celles de la sauvegarde :" + Environment.NewLine + AFilePath + Environment.NewLine + "Confirmez-vous la restauration ?")) return;
            DB.Close();
            try { System.IO.File.Copy(AFilePath, DB.FileName, true); }
            finally { DB.Initialization(); }
            WriteLog("Restauration", AFilePath);
            MessageBox.Show("La restauration de la base de données a été effectuée.", "Restauration", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Ajoute la ligne "date;opération;fichier" au journal
        /// </summary>
        static void WriteLog(string AOperation, string AFilePath)
        {
            System.IO.File.AppendAllText(Location.DataBackupLogFile(), DateTime.Now.ToString("G") + ";" + AOperation + ";" + AFilePath + Environment.NewLine);
        }
    }
}
