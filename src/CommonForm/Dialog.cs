/*
 * Two setup dialogs built on FieldsDlg. ScannerConfig fills its fields from ScannerLib.Config,
 * copies them back only when the user validates, and then saves them under the software name.
 * DataLocation offers the user folder or the program folder. Change then closes the database,
 * records the choice in the ini file, resets the data directory and the settings source, moves the
 * database file over when the new place has none, and reopens it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using CommonLib;
using DataBaseLib;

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
                    // The three choices are anonymous objects bound through Text and Value, so
                    // SelectedValue yields the suffix string, with an empty string for none.
                    System.Windows.Forms.ComboBox Suffix    = Dlg.AddCombo("Suffix", "Suffixe", new[] { new { Text = "Entrée", Value = "Enter" }, new { Text = "Tab", Value = "Tab" }, new { Text = "Aucun", Value = "" } }, "Text", "Value", ScannerLib.Config.Suffix);
                    if (Dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    ScannerLib.Config.Enabled               = Enabled.Checked;
                    ScannerLib.Config.Prefix                = Prefix.Text;
                    ScannerLib.Config.Suffix                = (string)Suffix.SelectedValue;
                }
                // Reached only after OK, because any other result returns inside the using block;
                // a cancelled dialog changes neither the in-memory settings nor the saved ones.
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
                using (FieldsDlg Dlg = new FieldsDlg("Localisation des données"))
                {
                    // Both radio buttons sit in the same Fields panel, so checking one unchecks
                    // the other; the second needs no variable because the first alone tells the
                    // choice.
                    RadioButton BtnRoot                     = Dlg.Add("Root", "Emplacement", new RadioButton { Text = "Dossier de l'utilisateur", Height = 22, Checked = AppData.DataLocationDir == Path.DataLocationDir.Root });
                    Dlg.Add("Application", "", new RadioButton { Text = "Dossier du programme (" + Path.Software() + ")", Height = 22, Checked = AppData.DataLocationDir == Path.DataLocationDir.Application });
                    if (Dlg.ShowDialog() != DialogResult.OK) return false;
                    return Change(BtnRoot.Checked ? Path.DataLocationDir.Root : Path.DataLocationDir.Application);
                }
            }

            /// <summary>
            /// Passe les données à l'emplacement ALocation : fichier ini, base déplacée s'il n'y en a pas
            /// encore là, réglages comme au démarrage ; true quand l'emplacement a changé
            /// </summary>
            public static bool Change(Path.DataLocationDir ALocation)
            {
                // Picking the current location returns false at once, so the database is not
                // closed and no message appears.
                if (ALocation == AppData.DataLocationDir) return false;
                string OldFile                              = DB.FileName;
                DB.Close();
                // Every existing DataLocation line is dropped and one new line is appended,
                // keeping the other settings; with no ini file the list starts empty. Example: A=1
                // and DataLocation=Root become A=1 and DataLocation=Application.
                List<string> Lines                          = System.IO.File.Exists(Path.IniFile()) ? System.IO.File.ReadAllLines(Path.IniFile()).Where(L => !L.StartsWith("DataLocation=")).ToList() : new List<string>();
                Lines.Add("DataLocation=" + ALocation.ToString());
                System.IO.File.WriteAllLines(Path.IniFile(), Lines);

                AppData.DataLocationDir                     = ALocation;
                // The program folder is the default; for any other choice both values are replaced
                // from AppData.Location.
                AppData.DataDirectory                       = Path.Software();
                if (ALocation != Path.DataLocationDir.Application)
                {
                    AppData.DataLocationDir                 = AppData.Location.GetDataLoc();
                    AppData.DataDirectory                   = AppData.Location.GetDataDir();
                }
                RegistryLib.Source.Type                     = ALocation == Path.DataLocationDir.Application ? RegistryLib.ConfigType.XmlFile : RegistryLib.ConfigType.Registry;
                // The file is moved only when the path DB now reports is absent and the old file
                // exists, so a database already at the new place is kept and the old file stays
                // where it was.
                if (!System.IO.File.Exists(DB.FileName) && System.IO.File.Exists(OldFile)) System.IO.File.Move(OldFile, DB.FileName);
                DB.Initialization();
                MessageBox.Show("Les données sont maintenant enregistrées dans le dossier :" + Environment.NewLine + AppData.DataDirectory, "Localisation des données", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
        }
    }
}
