using System;

namespace CommonForm
{
    /// <summary>
    /// Dialogues de configuration communs
    /// </summary>
    public static class Dialog
    {
        public static class ScannerConfig
        {
            /// <summary>
            /// Réglages du lecteur de codes-barres, enregistrés par ScannerLib.Config
            /// </summary>
            public static void Show()
            {
                using (FieldsDlg Dlg = new FieldsDlg("Configuration du scanner"))
                {
                    System.Windows.Forms.CheckBox Enabled   = Dlg.Add("Enabled", "Lecteur", new System.Windows.Forms.CheckBox { Text = "Activer le lecteur", Checked = ScannerLib.Config.Enabled, Height = 22 });
                    System.Windows.Forms.TextBox Prefix     = Dlg.AddText("Prefix", "Préfixe", ScannerLib.Config.Prefix);
                    System.Windows.Forms.ComboBox Suffix    = Dlg.AddCombo("Suffix", "Suffixe", new[] { new { Text = "Entrée", Value = "Enter" }, new { Text = "Tab", Value = "Tab" }, new { Text = "Aucun", Value = "" } }, "Text", "Value", ScannerLib.Config.Suffix);
                    if (Dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    ScannerLib.Config.Enabled               = Enabled.Checked;
                    ScannerLib.Config.Prefix                = Prefix.Text;
                    ScannerLib.Config.Suffix                = (string)Suffix.SelectedValue;
                }
                ScannerLib.Config.Save(CommonLib.SoftwareDesc.SoftName);
            }
        }

        public static class DataLocation
        {
            /// <summary>
            /// Choix de l'emplacement des données ; true quand il a changé
            /// </summary>
            public static bool Show()
            {
                throw new NotImplementedException();
            }
        }
    }
}
