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

        /// <summary>
        /// Rappelle de sauvegarder quand aucune sauvegarde n'a moins de 7 jours
        /// </summary>
        public static void DataBaseBackupInfoMsg()
        {
            string Dir                                      = DataBaseLib.Location.DataBackupPath();
            foreach (string File in System.IO.Directory.GetFiles(Dir, "*.bkp")) if (System.IO.File.GetLastWriteTime(File) > DateTime.Now.AddDays(-7)) return;
            MessageBox.Show("Aucune sauvegarde de vos données n'a été faite depuis une semaine.\r\n\r\nPensez à les sauvegarder : Outils > Base de données > Sauvegarde.", SoftwareDesc.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Indique, une seule fois, où sont enregistrées les données
        /// </summary>
        public static void DataBaseLocationInfoMsg()
        {
            if (RegistryLib.Source.ReadBool("", "DataBaseLocationInfo", false)) return;
            MessageBox.Show("Vos données sont enregistrées dans le dossier :\r\n\r\n" + AppLib.AppData.DataDirectory + "\r\n\r\nVous pouvez changer cet emplacement : Outils > Localisation de données.", SoftwareDesc.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RegistryLib.Source.Write("", "DataBaseLocationInfo", "True");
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
