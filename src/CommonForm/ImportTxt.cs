/*
 * Import dialog built on FieldsDlg. The caller sets FileName and FieldsList; on Load the form
 * reads the whole file, shows its first ten lines, guesses the separator and builds one field
 * choice for each column of the first line. Changing the separator or the header box rebuilds
 * those choices. On Valider, Check copies the separator, the column links and the non-blank data
 * lines into Separator, Link and Data for the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonLib;

namespace CommonForm
{
    /// <summary>
    /// Importation d'un fichier texte délimité : aperçu, séparateur, et pour chaque colonne le champ
    /// auquel elle est liée
    /// </summary>
    public class ImportTxt : FieldsDlg
    {
        public class FieldList
        {
            public List<string> Lines { get; } = new List<string>();
        }

        /// <summary>
        /// Séparateurs proposés, et leurs libellés
        /// </summary>
        public static readonly char[] Separators = { ';', ',', '\t' };
        /// <summary>
        /// Same order as Separators, so a combo index picks the character directly, here and in
        /// ExportTxt.
        /// </summary>
        public static readonly string[] SeparatorNames = { "Point-virgule ( ; )", "Virgule ( , )", "Tabulation" };

        public FieldList FieldsList { get; } = new FieldList();
        public string FileName { get; set; } = "";

        /// <summary>
        /// Lignes à importer (sans la ligne d'en-têtes), leur séparateur, et pour chaque colonne l'indice
        /// de son champ dans FieldsList.Lines (-1 : aucun)
        /// </summary>
        public string[] Data { get; private set; } = new string[0];
        public int[] Link { get; private set; } = new int[0];
        public char Separator { get; private set; } = ';';

        readonly TextBox Preview;
        readonly ComboBox SeparatorBox;
        readonly CheckBox Header;
        readonly Panel Columns;
        string[] Lines                                      = new string[0];

        public ImportTxt() : base("Importation d'un fichier texte")
        {
            Width                                           = 700;
            Preview                                         = Add("Preview", "Aperçu", new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Height = 130, TabStop = false });
            SeparatorBox                                    = Add("Separator", "Séparateur", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Height = 22 });
            Header                                          = Add("Header", "", new CheckBox { Text = "Première ligne = en-têtes", Height = 22 });
            Columns                                         = Add("Columns", "Colonnes", new Panel { AutoScroll = true, Height = 260 });
            SeparatorBox.Items.AddRange(SeparatorNames);
            Load                                            += (s, e) =>
            {
                // The file is read with the system default encoding; Lines keeps every line,
                // header included.
                Lines                                       = System.IO.File.ReadAllLines(FileName, System.Text.Encoding.Default);
                string First                                = Lines.Length > 0 ? Lines[0] : "";
                Preview.Text                                = string.Join(Environment.NewLine, Lines.Take(10));
                // Le séparateur proposé est le plus fréquent de la première ligne
                SeparatorBox.SelectedIndex                  = Array.IndexOf(Separators, Separators.OrderByDescending(C => First.Count(X => X == C)).First());
                // Attached only after the initial selection, so setting it does not rebuild the
                // columns before the explicit call below.
                SeparatorBox.SelectedIndexChanged           += (s2, e2) => FillColumns();
                Header.CheckedChanged                       += (s2, e2) => FillColumns();
                FillColumns();
            };
            Check                                           = () =>
            {
                Separator                                   = Separators[SeparatorBox.SelectedIndex];
                // The only ComboBoxes in the panel are the column combos, taken in the order they
                // were added. Item 0 is (aucun), so it becomes -1, and item k becomes index k-1 in
                // FieldsList.Lines.
                Link                                        = Columns.Controls.OfType<ComboBox>().Select(C => C.SelectedIndex - 1).ToArray();
                // Whitespace-only lines are dropped; the other lines stay unsplit for the caller
                // to split with Separator.
                Data                                        = Lines.Skip(Header.Checked ? 1 : 0).Where(L => L.Trim() != "").ToArray();
                return true;
            };
        }

        /// <summary>
        /// Une ligne par colonne de la première ligne du fichier : sa valeur et le champ lié ; avec les
        /// en-têtes, le champ de même nom (accents et casse ignorés) est proposé
        /// </summary>
        void FillColumns()
        {
            Columns.Controls.Clear();
            // The column count comes from the first line alone, so Link has one entry for each
            // field there.
            string[] FirstFields                            = Strings.SplitFields(Lines.Length > 0 ? Lines[0] : "", Separators[SeparatorBox.SelectedIndex]);
            for (int i = 0; i < FirstFields.Length; i++)
            {
                ComboBox Combo                              = new ComboBox { Name = "Column" + i.ToString(), DropDownStyle = ComboBoxStyle.DropDownList, Left = 250, Top = i * 27, Width = 250 };
                Combo.Items.Add("(aucun)");
                Combo.Items.AddRange(FieldsList.Lines.ToArray());
                // FindIndex gives -1 when no entry matches, which lands on (aucun); a match at k
                // selects item k+1. Without headers every column starts unlinked.
                Combo.SelectedIndex                         = Header.Checked ? FieldsList.Lines.FindIndex(F => Same(F, FirstFields[i])) + 1 : 0;
                // Labels sit 4 pixels lower than their combo, on the same 27-pixel pitch.
                Columns.Controls.Add(new Label { Text = "Colonne " + (i + 1).ToString() + " : " + FirstFields[i], AutoEllipsis = true, Left = 0, Top = i * 27 + 4, Width = 245 });
                Columns.Controls.Add(Combo);
            }
        }

        static bool Same(string ALabel, string AHeader)
        {
            // The whole FieldsList entry is compared with the header, both passed through
            // AccentReplace and trimmed, ignoring case: Nom matches " NOM ".
            return string.Equals(Strings.AccentReplace(ALabel).Trim(), Strings.AccentReplace(AHeader).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
