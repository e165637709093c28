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

        /// <summary>
        /// A propos : nom, version, copyright et site web du logiciel
        /// </summary>
        public static void AboutBox()
        {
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
                Site.LinkClicked                            += (s, e) => ProcessExe.Web(SoftwareDesc.WebSite);
                Box.Controls.AddRange(new Control[] { Name, Version, Copyright, Site, BtnOk });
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
            throw new NotImplementedException();
        }
    }
}
