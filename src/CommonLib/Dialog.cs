using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Messages et dialogues communs
    /// </summary>
    public static class Dialog
    {
        public static bool ConfirmMsg(string ATitle, string AText)
        {
            return MessageBox.Show(AText, ATitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        public static void DataBaseBackupInfoMsg()
        {
            throw new NotImplementedException();
        }

        public static void DataBaseLocationInfoMsg()
        {
            throw new NotImplementedException();
        }

        public static void AboutBox()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Choix d'un fichier texte ; "" si annulé
        /// </summary>
        public static string OpenTxt(string AFileName)
        {
            using (OpenFileDialog Dlg = new OpenFileDialog { Title = "Ouvrir un fichier texte", Filter = "Fichiers texte (*.txt;*.csv)|*.txt;*.csv|Tous les fichiers (*.*)|*.*", FileName = AFileName })
            {
                return Dlg.ShowDialog() == DialogResult.OK ? Dlg.FileName : "";
            }
        }
    }
}
