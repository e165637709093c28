/*
 * Gathers the shared message boxes and small dialogs: a yes/no confirmation, reminders about
 * backups and the data folder, an about box built in code, and a text file picker. Each method is
 * independent and modal. The backup reminder checks file dates in the backup folder. The location
 * reminder reads a stored flag and then writes it, so its message shows only once.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Messages et dialogues communs
    /// </summary>
    public static class Dialog
    {
        /// <summary>
        /// Returns true only when the user answers Yes; any other result counts as a refusal.
        /// </summary>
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
            // One .bkp file written within the last seven days is enough to return silently; for
            // example, a backup written six days ago ends the check. With no files, or only older
            // ones, the loop finishes and the reminder shows. GetFiles throws if the backup folder
            // does not exist.
            foreach (string File in System.IO.Directory.GetFiles(Dir, "*.bkp")) if (System.IO.File.GetLastWriteTime(File) > DateTime.Now.AddDays(-7)) return;
            MessageBox.Show("Aucune sauvegarde de vos données n'a été faite depuis une semaine.\r\n\r\nPensez à les sauvegarder : Outils > Base de données > Sauvegarde.", SoftwareDesc.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Indique, une seule fois, où sont enregistrées les données
        /// </summary>
        public static void DataBaseLocationInfoMsg()
        {
            // The flag is written only after the box is dismissed, so later calls return here at
            // once.
            if (RegistryLib.Source.ReadBool("", "DataBaseLocationInfo", false)) return;
            MessageBox.Show("Vos données sont enregistrées dans le dossier :\r\n\r\n" + AppLib.AppData.DataDirectory + "\r\n\r\nVous pouvez changer cet emplacement : Outils > Localisation de données.", SoftwareDesc.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            RegistryLib.Source.Write("", "DataBaseLocationInfo", "True");
        }

        /// <summary>
        /// A propos : nom, version, copyright et site web du logiciel
        /// </summary>
        public static void AboutBox()
        {
            // The controls are placed at fixed bounds in a 340 x 150 client area; the using block
            // disposes the form and its controls after ShowDialog returns.
            using (Form Box = new Form())
            {
                Box.Text                                    = "A propos de " + SoftwareDesc.SoftName;
                Box.ClientSize                              = new System.Drawing.Size(340, 150);
                Box.FormBorderStyle                         = FormBorderStyle.FixedDialog;
                Box.StartPosition                           = FormStartPosition.CenterParent;
                Box.MaximizeBox                             = false;
                Box.MinimizeBox                             = false;
                Box.ShowInTaskbar                           = false;
                Label Name                                  = new Label { Text = SoftwareDesc.GetTitle(), Font = new System.Drawing.Font(Box.Font.FontFamily, 12, System.Drawing.FontStyle.Bold), Bounds = new System.Drawing.Rectangle(12, 12, 316, 24) };
                Label Version                               = new Label { Text = "Version " + SoftwareDesc.Version, Bounds = new System.Drawing.Rectangle(12, 42, 316, 20) };
                Label Copyright                             = new Label { Text = SoftwareDesc.GetCopyrightString(), Bounds = new System.Drawing.Rectangle(12, 64, 316, 20) };
                LinkLabel Site                              = new LinkLabel { Text = SoftwareDesc.WebSite, Bounds = new System.Drawing.Rectangle(12, 86, 316, 20) };
                Button BtnOk                                = new Button { Text = "Ok", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(253, 115, 75, 25) };
                // The link opens the same WebSite value through ProcessExe.Web, which picks
                // xdg-open on Unix.
                Site.LinkClicked                            += (s, e) => ProcessExe.Web(SoftwareDesc.WebSite);
                Box.Controls.AddRange(new Control[] { Name, Version, Copyright, Site, BtnOk });
                // The single Ok button is both the accept and the cancel button, so Enter and
                // Escape both close the box.
                Box.AcceptButton                            = BtnOk;
                Box.CancelButton                            = BtnOk;
                Box.ShowDialog();
            }
        }

        /// <summary>
        /// Choix d'un fichier texte ; "" si annulé
        /// </summary>
        public static string OpenTxt(string AFileName)
        {
            using (OpenFileDialog Dlg = new OpenFileDialog { Title = "Ouvrir un fichier texte", Filter = "Fichiers texte (*.txt;*.csv)|*.txt;*.csv|Tous les fichiers (*.*)|*.*", FileName = AFileName })
            {
                // AFileName is preselected in the dialog; a cancel gives an empty string, not
                // null, so callers must test for "".
                return Dlg.ShowDialog() == DialogResult.OK ? Dlg.FileName : "";
            }
        }
    }
}
