using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonLib;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Importations
    /// </summary>
    public static class Import
    {
        public static class Items
        {
            /// <summary>
            /// Colonnes de ITEM, dans l'ordre de FieldsList
            /// </summary>
            static readonly string[] Columns = { "Code", "Title", "Stock", "StockMini", "StockMaxi", "StockAlarm", "Category", "Location", "PurchasePrice", "SalePrice", "Description" };

            /// <summary>
            /// Champs importables d'un article
            /// </summary>
            public static string[] FieldsList
            {
                get { return new[] { "Code", "Désignation", "Stock", "Stock mini", "Stock maxi", "Stock alarme", "Catégorie", "Localisation", "Prix d'achat", "Prix de vente", "Description" }; }
            }

            /// <summary>
            /// Ajoute les lignes AData (champs séparés par ASeparator) comme articles du fichier courant ;
            /// ALink[i] est le champ de FieldsList de la colonne i (-1 : ignorée). Une ligne sans code ou
            /// sans désignation est écartée et comptée.
            /// </summary>
            public static void Start(string[] AData, int[] ALink, char ASeparator)
            {
                int Added                                   = 0;
                int Skipped                                 = 0;
                string Sql                                  = "INSERT INTO [ITEM] ([Id_File], [Id_Supplier], [Add_Date], [Mod_Date], [" + string.Join("], [", Columns) + "]) VALUES (" + string.Join(", ", Enumerable.Range(0, Columns.Length + 4).Select(i => "@p" + i.ToString())) + ")";
                DB.Execute("BEGIN");
                try
                {
                    foreach (string Line in AData)
                    {
                        string[] Fields                     = Strings.SplitFields(Line, ASeparator);
                        string[] Values                     = Enumerable.Repeat("", Columns.Length).ToArray();
                        for (int i = 0; i < ALink.Length && i < Fields.Length; i++) if (ALink[i] >= 0) Values[ALink[i]] = Fields[i].Trim();
                        if (Values[0] == "" || Values[1] == "") { Skipped++; continue; }
                        object[] Params                     = new object[] { AppData.Id_File, 0, DateTime.Now, DateTime.Now }.Concat(Values.Select((V, i) => Value(Columns[i], V))).ToArray();
                        DB.Execute(Sql, Params);
                        Added++;
                    }
                }
                finally { DB.Execute("COMMIT"); }
                MessageBox.Show("Importation terminée :" + Environment.NewLine + Added.ToString() + " article(s) ajouté(s)" + Environment.NewLine + Skipped.ToString() + " ligne(s) ignorée(s) (code ou désignation manquant)", "Importation", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            /// <summary>
            /// Valeur de la colonne AColumn : nombre lu avec indulgence (virgule ou point, espaces, symboles), 0 s'il n'y en a pas
            /// </summary>
            static object Value(string AColumn, string AText)
            {
                if (!AColumn.StartsWith("Stock") && !AColumn.EndsWith("Price")) return AText;
                double Number;
                double.TryParse(Regex.Replace(AText.Replace(',', '.'), "[^0-9.\\-]", ""), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Number);
                return AColumn.StartsWith("Stock") ? (object)(long)Math.Round(Number) : Number;
            }
        }
    }
}
