// Stand-in for the FastReport report engine and designer (outside code that no registry serves).
// A report is a title, parameters and data tables; Show() opens a preview
// of them, Print() prints them through PrintDocument, Design() edits a custom report's title and SQL,
// Load()/Save() keep it in a plain text file (first line the title, the rest the SQL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>
    /// Rapport : titre, paramètres et tables de données
    /// </summary>
    public class Report
    {
        public string Title { get; set; } = "";

        /// <summary>
        /// Requête d'un rapport personnalisé
        /// </summary>
        public string Sql { get; set; } = "";

        public readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        public readonly List<DataTable> Tables = new List<DataTable>();

        /// <summary>
        /// Ajoute la table ATable au rapport sous le nom AName
        /// </summary>
        public void RegisterData(DataTable ATable, string AName)
        {
            ATable.TableName                                = AName;
            Tables.Add(ATable);
        }

        public void SetParameterValue(string AName, object AValue)
        {
            Parameters[AName]                               = AValue;
        }

        /// <summary>
        /// Aperçu du rapport (fenêtre modale)
        /// </summary>
        public void Show()
        {
            using (PreviewForm Form = new PreviewForm(this)) Form.ShowDialog();
        }

        /// <summary>
        /// Imprime le titre, les paramètres puis chaque table sur l'imprimante par défaut
        /// </summary>
        public void Print()
        {
            int TableIndex                                  = 0;
            int RowIndex                                    = 0;
            bool First                                      = true;
            using (PrintDocument Doc = new PrintDocument { DocumentName = Title })
            using (Font Font = new Font("Arial", 8))
            using (Font Bold = new Font("Arial", 8, FontStyle.Bold))
            using (Font Big = new Font("Arial", 12, FontStyle.Bold))
            {
                Doc.PrintPage += (s, e) =>
                {
                    RectangleF Page                         = e.MarginBounds;
                    float H                                 = Font.GetHeight(e.Graphics) + 2;
                    float Y                                 = Page.Top;
                    if (First)
                    {
                        e.Graphics.DrawString(Title, Big, Brushes.Black, Page.Left, Y);
                        Y                                   += Big.GetHeight(e.Graphics) + 4;
                        e.Graphics.DrawString(ParametersText(), Font, Brushes.Black, Page.Left, Y);
                        Y                                   += 2 * H;
                        First                               = false;
                    }
                    for (; TableIndex < Tables.Count; TableIndex++, RowIndex = 0, Y += H)
                    {
                        DataTable Table                     = Tables[TableIndex];
                        if (Y + 3 * H > Page.Bottom) { e.HasMorePages = true; return; }
                        if (RowIndex == 0) { e.Graphics.DrawString(Table.TableName, Bold, Brushes.Black, Page.Left, Y); Y += H; }
                        object[] Header                     = new object[Table.Columns.Count];
                        for (int i = 0; i < Header.Length; i++) Header[i] = Table.Columns[i].ColumnName;
                        PrintRow(e.Graphics, Bold, Page, Y, Header);
                        Y                                   += H;
                        for (; RowIndex < Table.Rows.Count; RowIndex++, Y += H)
                        {
                            if (Y + H > Page.Bottom) { e.HasMorePages = true; return; }
                            PrintRow(e.Graphics, Font, Page, Y, Table.Rows[RowIndex].ItemArray);
                        }
                    }
                };
                Doc.Print();
            }
        }

        /// <summary>
        /// Une ligne de cellules en colonnes de même largeur
        /// </summary>
        static void PrintRow(Graphics AGraphics, Font AFont, RectangleF APage, float AY, object[] ACells)
        {
            float W                                         = APage.Width / Math.Max(1, ACells.Length);
            using (StringFormat Format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                for (int i = 0; i < ACells.Length; i++)
                    AGraphics.DrawString(Convert.ToString(ACells[i]), AFont, Brushes.Black, new RectangleF(APage.Left + i * W, AY, W - 4, AFont.Height + 2), Format);
        }

        /// <summary>
        /// Paramètres sous la forme "Nom : valeur"
        /// </summary>
        public string ParametersText()
        {
            List<string> Lines                              = new List<string>();
            foreach (KeyValuePair<string, object> Parameter in Parameters) Lines.Add(Parameter.Key + " : " + Convert.ToString(Parameter.Value));
            return string.Join("     ", Lines);
        }

        /// <summary>
        /// Concepteur : édite le titre et la requête ; true si validé
        /// </summary>
        public bool Design()
        {
            using (Form Dlg = new Form { Text = "Concepteur de rapport", Size = new Size(640, 480), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false })
            {
                TextBox TitleBox                            = new TextBox { Name = "Title", Text = Title, Dock = DockStyle.Top };
                TextBox SqlBox                              = new TextBox { Name = "Sql", Text = Sql, Dock = DockStyle.Fill, Multiline = true, AcceptsReturn = true, WordWrap = false, ScrollBars = ScrollBars.Both, Font = new Font(FontFamily.GenericMonospace, 9) };
                FlowLayoutPanel Bar                         = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                Button BtnCancel                            = new Button { Text = "Annuler", Name = "BtnCancel", DialogResult = DialogResult.Cancel };
                Bar.Controls.Add(BtnCancel);
                Bar.Controls.Add(new Button { Text = "Valider", Name = "BtnOk", DialogResult = DialogResult.OK });
                Dlg.CancelButton                            = BtnCancel;
                Dlg.Controls.Add(SqlBox);
                Dlg.Controls.Add(new Label { Text = "Requête SQL", Dock = DockStyle.Top, Height = 20 });
                Dlg.Controls.Add(TitleBox);
                Dlg.Controls.Add(new Label { Text = "Titre", Dock = DockStyle.Top, Height = 20 });
                Dlg.Controls.Add(Bar);
                if (Dlg.ShowDialog() != DialogResult.OK) return false;
                Title                                       = TitleBox.Text;
                Sql                                         = SqlBox.Text;
                return true;
            }
        }

        /// <summary>
        /// Lit un rapport personnalisé : première ligne le titre, la suite la requête
        /// </summary>
        public void Load(string AFileName)
        {
            string[] Lines                                  = System.IO.File.ReadAllLines(AFileName);
            Title                                           = Lines.Length > 0 ? Lines[0] : "";
            Sql                                             = string.Join(Environment.NewLine, Lines, Math.Min(1, Lines.Length), Math.Max(0, Lines.Length - 1));
        }

        public void Save(string AFileName)
        {
            System.IO.File.WriteAllText(AFileName, Title + Environment.NewLine + Sql);
        }
    }
}
