/*
 * Export dialog built on FieldsDlg. The caller fills FieldsList with Label=Column lines and sets
 * the SQL parts; the form shows the labels as check boxes next to a separator choice, and both
 * choices are restored from and saved under RegKeyName. On Valider, Check asks for a target file,
 * WriteFile queries the database and writes the lines, and the row count is reported; cancelling
 * the file dialog keeps the form open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CommonForm
{
    /// <summary>
    /// Exportation au format texte des champs choisis ("Libellé=Colonne" dans FieldsList.Lines) des lignes
    /// de SELECT SqlSelect, colonnes FROM SqlFrom WHERE SqlWhere ; les choix sont gardés sous RegKeyName
    /// </summary>
    public class ExportTxt : FieldsDlg
    {
        public ImportTxt.FieldList FieldsList { get; } = new ImportTxt.FieldList();
        public string RegKeyName { get; set; } = "";
        public string SqlSelect { get; set; } = "";
        public string SqlFrom { get; set; } = "";
        public string SqlWhere { get; set; } = "";

        readonly CheckedListBox FieldsBox;
        readonly ComboBox SeparatorBox;

        public ExportTxt() : base("Exportation au format texte")
        {
            FieldsBox                                       = Add("FieldsBox", "Champs", new CheckedListBox { CheckOnClick = true, Height = 220 });
            SeparatorBox                                    = Add("Separator", "Séparateur", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Height = 22 });
            SeparatorBox.Items.AddRange(ImportTxt.SeparatorNames);
            Load                                            += (s, e) =>
            {
                // The stored list is wrapped in pipes so only whole labels match: |Nom|Prix|
                // contains |Nom| but not |No|. When nothing is stored the default is every label,
                // so all boxes start checked.
                string Chosen                               = "|" + RegistryLib.Source.Read(RegKeyName, "Fields", string.Join("|", FieldsList.Lines.Select(FieldLabel))) + "|";
                foreach (string Line in FieldsList.Lines) FieldsBox.Items.Add(FieldLabel(Line), Chosen.Contains("|" + FieldLabel(Line) + "|"));
                // Index 0, the semicolon, is used when no separator has been saved.
                SeparatorBox.SelectedIndex                  = RegistryLib.Source.ReadInt(RegKeyName, "Separator", 0);
            };
            Check                                           = () =>
            {
                using (SaveFileDialog Dlg = new SaveFileDialog { Title = "Exportation", Filter = "Fichiers texte (*.txt;*.csv)|*.txt;*.csv", DefaultExt = "txt" })
                {
                    if (Dlg.ShowDialog() != DialogResult.OK) return false;
                    int Count                               = WriteFile(Dlg.FileName);
                    MessageBox.Show("Exportation terminée : " + Count.ToString() + " ligne(s) dans le fichier" + Environment.NewLine + Dlg.FileName, "Exportation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
            };
        }

        static string FieldLabel(string ALine)
        {
            // Text before the first '='; a line with no '=' is its own label.
            return ALine.Split('=')[0];
        }

        /// <summary>
        /// Garde les choix puis écrit dans AFileName une ligne d'en-têtes et une ligne par résultat ; renvoie le nombre de lignes
        /// </summary>
        public int WriteFile(string AFileName)
        {
            // Chosen lines keep the FieldsList order, not the order in which boxes were checked.
            string[] Chosen                                 = FieldsList.Lines.Where(L => FieldsBox.CheckedItems.Contains(FieldLabel(L))).ToArray();
            char Separator                                  = ImportTxt.Separators[SeparatorBox.SelectedIndex];
            RegistryLib.Source.Write(RegKeyName, "Fields", string.Join("|", Chosen.Select(FieldLabel)));
            RegistryLib.Source.Write(RegKeyName, "Separator", SeparatorBox.SelectedIndex.ToString());

            // Each chosen line adds the text after its first '=' as a column. Example: SqlSelect
            // Id and line Nom=T.Name give SELECT Id, T.Name FROM ..., and WHERE is left out when
            // SqlWhere is empty.
            DataTable Table                                 = DataBaseLib.DB.Select("SELECT " + SqlSelect + string.Concat(Chosen.Select(L => ", " + L.Substring(L.IndexOf('=') + 1))) + " FROM " + SqlFrom + (SqlWhere == "" ? "" : " WHERE " + SqlWhere));
            Func<object, string> Field                      = V =>
            {
                // Line breaks become spaces so each record stays on one output line; null and
                // DBNull give an empty string.
                string Text                                 = Convert.ToString(V).Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
                // A value containing the separator or a quote is quoted, with inner quotes
                // doubled: a"b becomes "a""b".
                return Text.IndexOf(Separator) >= 0 || Text.Contains("\"") ? "\"" + Text.Replace("\"", "\"\"") + "\"" : Text;
            };
            // Skip(1) drops the first result column, the one SqlSelect puts ahead of the chosen
            // fields; the header labels go through the same quoting.
            string[] Lines                                  = new[] { string.Join(Separator.ToString(), Chosen.Select(L => Field(FieldLabel(L)))) }
                                                              .Concat(Table.Rows.Cast<DataRow>().Select(R => string.Join(Separator.ToString(), R.ItemArray.Skip(1).Select(Field)))).ToArray();
            // UTF8Encoding(true) writes a byte order mark at the start of the file.
            System.IO.File.WriteAllLines(AFileName, Lines, new System.Text.UTF8Encoding(true));
            // The count excludes the header line.
            return Table.Rows.Count;
        }
    }
}
