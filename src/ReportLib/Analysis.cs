using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;

namespace ReportLib
{
    /// <summary>
    /// Synthèses présentées dans une grille
    /// </summary>
    public static class Analysis
    {
        /// <summary>
        /// Values 1 to 4 index Titles after subtracting 1, and the menu tags use the same numbers.
        /// </summary>
        public enum TAnalysis { Choice = 0, InventoryPricing = 1, Movement = 2, Margin = 3, Dormant = 4 }

        /// <summary>
        /// Titres des synthèses, dans l'ordre de TAnalysis (sans Choice)
        /// </summary>
        static readonly string[] Titles = { "Valorisation du stock", "Journal des entrées-sorties", "Marges d'exploitation", "Stock dormant" };

        /// <summary>
        /// Affiche une synthèse ; Choice laisse l'utilisateur choisir parmi les quatre
        /// </summary>
        public static void HtmlViewerDlg(TAnalysis AAnalysis)
        {
            using (HtmlDlg Dlg = new HtmlDlg(AAnalysis)) Dlg.ShowDialog();
        }

        /// <summary>
        /// Fenêtre de synthèse : choix, période ou nombre de jours en haut, ligne d'information et
        /// grille dessous, la ligne de total en dernier
        /// </summary>
        public class HtmlDlg : Form
        {
            readonly ComboBox Combo_Analysis            = new ComboBox { Name = "Combo_Analysis", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
            readonly DateTimePicker Date_From           = new DateTimePicker { Name = "Date_From", Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddDays(-30) };
            readonly DateTimePicker Date_To             = new DateTimePicker { Name = "Date_To", Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
            readonly NumericUpDown Num_Days             = new NumericUpDown { Name = "Num_Days", Minimum = 1, Maximum = 10000, Value = 90, Width = 70 };
            readonly FlowLayoutPanel Panel_Period       = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            readonly FlowLayoutPanel Panel_Days         = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            readonly Label Lab_Info                     = new Label { Name = "Lab_Info", Dock = DockStyle.Top, Height = 24, Padding = new Padding(6, 6, 0, 0) };
            readonly DataGridView Grid                  = new DataGridView { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                                                                             SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = Color.White };

            public HtmlDlg(TAnalysis AAnalysis)
            {
                FlowLayoutPanel Bar                     = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, WrapContents = false };
                Size                                    = new Size(900, 600);
                StartPosition                           = FormStartPosition.CenterParent;
                ShowInTaskbar                           = false;
                Combo_Analysis.Items.AddRange(Titles);
                Combo_Analysis.Visible                  = AAnalysis == TAnalysis.Choice;
                // Choice (0) opens on the first analysis; otherwise, e.g. Movement (2), it selects
                // index 1.
                Combo_Analysis.SelectedIndex            = Math.Max(0, (int)AAnalysis - 1);
                Panel_Period.Controls.AddRange(new Control[] { Caption("Du"), Date_From, Caption("au"), Date_To });
                Panel_Days.Controls.AddRange(new Control[] { Caption("Sans mouvement depuis (jours)"), Num_Days });
                Bar.Controls.AddRange(new Control[] { Combo_Analysis, Panel_Period, Panel_Days });
                Controls.Add(Grid);
                Controls.Add(Lab_Info);
                Controls.Add(Bar);
                // The selection is set before the handlers are attached, so this is the only
                // render during construction.
                Render();
                Combo_Analysis.SelectedIndexChanged     += (s, e) => Render();
                Date_From.ValueChanged                  += (s, e) => Render();
                Date_To.ValueChanged                    += (s, e) => Render();
                Num_Days.ValueChanged                   += (s, e) => Render();
            }

            static Label Caption(string AText)
            {
                return new Label { Text = AText, AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            }

            /// <summary>
            /// Calcule et affiche la synthèse choisie
            /// </summary>
            void Render()
            {
                // Inverse of the constructor mapping: index 0 is InventoryPricing.
                TAnalysis Current                       = (TAnalysis)(Combo_Analysis.SelectedIndex + 1);
                Text                                    = "Synthèses - " + Titles[Combo_Analysis.SelectedIndex];
                Panel_Period.Visible                    = Current == TAnalysis.Movement;
                Panel_Days.Visible                      = Current == TAnalysis.Dormant;
                DataTable Table                         = GetTable(Current, Date_From.Value.Date, Date_To.Value.Date, (int)Num_Days.Value);
                // Table stores the information line as the table name.
                Lab_Info.Text                           = Table.TableName;
                Grid.Rows.Clear();
                Grid.Columns.Clear();
                // Sorting is disabled so the total row stays last.
                foreach (DataColumn Column in Table.Columns) Grid.Columns[Grid.Columns.Add(Column.ColumnName, Column.ColumnName)].SortMode = DataGridViewColumnSortMode.NotSortable;
                foreach (DataRow Row in Table.Rows) Grid.Rows.Add(Row.ItemArray);
                // The first two columns are always code and title; the rest are numbers, dates or
                // amounts.
                for (int i = 2; i < Grid.Columns.Count; i++) Grid.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Table always appends a total row, so there is at least one row to make bold.
                Grid.Rows[Grid.Rows.Count - 1].DefaultCellStyle.Font = new Font(Grid.Font, FontStyle.Bold);
                Grid.AutoResizeColumns();
            }
        }

        /// <summary>
        /// Table d'une synthèse ; AFrom et ATo bornent le journal, ADays fixe le stock dormant
        /// </summary>
        static DataTable GetTable(TAnalysis AAnalysis, DateTime AFrom, DateTime ATo, int ADays)
        {
            string Money                                = CommonLib.Culture.Format.CurrencyString();
            List<string[]> Rows                         = new List<string[]>();
            switch (AAnalysis)
            {
                case TAnalysis.InventoryPricing:
                {
                    int Stock                           = 0;
                    double Total                        = 0;
                    foreach (DataRow Row in DB.Select("SELECT [Code], [Title], [Stock], [PurchasePrice] FROM [ITEM] WHERE [Id_File]=@p0 ORDER BY [Code], [Title]", AppData.Id_File).Rows)
                    {
                        // Stock value of one item, e.g. 4 × 2.50 = 10.00.
                        double Value                    = Convert.ToInt32(Row["Stock"]) * Convert.ToDouble(Row["PurchasePrice"]);
                        Stock                           += Convert.ToInt32(Row["Stock"]);
                        Total                           += Value;
                        Rows.Add(new[] { Row["Code"].ToString(), Row["Title"].ToString(), Row["Stock"].ToString(), Convert.ToDouble(Row["PurchasePrice"]).ToString(Money), Value.ToString(Money) });
                    }
                    return Table("Stock × prix d'achat, au " + DateTime.Today.ToShortDateString(), new[] { "Code", "Désignation", "Stock", "Prix d'achat", "Valeur" }, Rows,
                                new[] { "Total", "", Stock.ToString(), "", Total.ToString(Money) });
                }
                case TAnalysis.Movement:
                {
                    int In                              = 0;
                    int Out                             = 0;
                    // date() compares days only, so the time of a movement is ignored and both
                    // bounds are inclusive.
                    foreach (DataRow Row in DB.Select("SELECT [ITEM].[Code], [ITEM].[Title], [MOVEMENT].[MoveDate], [MOVEMENT].[Quantity] FROM [MOVEMENT] LEFT JOIN [ITEM] ON ([ITEM].[Id] = [MOVEMENT].[Id_Item]) WHERE [MOVEMENT].[Id_File]=@p0 AND date([MOVEMENT].[MoveDate]) BETWEEN date(@p1) AND date(@p2) ORDER BY [MOVEMENT].[MoveDate], [MOVEMENT].[Id]", AppData.Id_File, AFrom, ATo).Rows)
                    {
                        // Positive quantities are entries and negative ones exits; zero adds to
                        // neither total and leaves both cells empty.
                        int Quantity                    = Convert.ToInt32(Row["Quantity"]);
                        In                              += Math.Max(Quantity, 0);
                        // A quantity of -3 adds 3 to Out.
                        Out                             += Math.Max(-Quantity, 0);
                        Rows.Add(new[] { Row["Code"].ToString(), Row["Title"].ToString(), Convert.ToDateTime(Row["MoveDate"]).ToShortDateString(), Quantity > 0 ? Quantity.ToString() : "", Quantity < 0 ? (-Quantity).ToString() : "" });
                    }
                    return Table("Du " + AFrom.ToShortDateString() + " au " + ATo.ToShortDateString(), new[] { "Code", "Désignation", "Date", "Entrées", "Sorties" }, Rows,
                                new[] { "Total", "", "", In.ToString(), Out.ToString() });
                }
                case TAnalysis.Margin:
                {
                    double Purchase                     = 0;
                    double Sale                         = 0;
                    DataTable Items                     = DB.Select("SELECT [Code], [Title], [PurchasePrice], [SalePrice] FROM [ITEM] WHERE [Id_File]=@p0 ORDER BY [Code], [Title]", AppData.Id_File);
                    foreach (DataRow Row in Items.Rows)
                    {
                        double ItemPurchase             = Convert.ToDouble(Row["PurchasePrice"]);
                        double ItemSale                 = Convert.ToDouble(Row["SalePrice"]);
                        Purchase                        += ItemPurchase;
                        Sale                            += ItemSale;
                        Rows.Add(new[] { Row["Code"].ToString(), Row["Title"].ToString(), ItemPurchase.ToString(Money), ItemSale.ToString(Money), (ItemSale - ItemPurchase).ToString(Money), Rate(ItemPurchase, ItemSale) });
                    }
                    // At least 1, so an empty file shows averages of 0 instead of NaN.
                    int Count                           = Math.Max(Items.Rows.Count, 1);
                    return Table("Marge = prix de vente - prix d'achat ; taux = marge / prix d'achat", new[] { "Code", "Désignation", "Prix d'achat", "Prix de vente", "Marge", "Taux" }, Rows,
                                new[] { "Moyenne", "", (Purchase / Count).ToString(Money), (Sale / Count).ToString(Money), ((Sale - Purchase) / Count).ToString(Money), Rate(Purchase, Sale) });
                }
                default:
                {
                    double Total                        = 0;
                    // LastDate is the latest movement, or the item's Add_Date when it never moved;
                    // with 90 days, an item last seen 90 days ago is listed and one seen 89 days
                    // ago is not.
                    DataTable Items                     = DB.Select("SELECT * FROM (SELECT [Code], [Title], [Stock], [PurchasePrice], COALESCE((SELECT MAX([MOVEMENT].[MoveDate]) FROM [MOVEMENT] WHERE [MOVEMENT].[Id_Item] = [ITEM].[Id]), [Add_Date]) AS LastDate FROM [ITEM] WHERE [Id_File]=@p0) WHERE LastDate IS NULL OR date(LastDate) <= date(@p1) ORDER BY LastDate, [Code]", AppData.Id_File, DateTime.Today.AddDays(-ADays));
                    foreach (DataRow Row in Items.Rows)
                    {
                        double Value                    = Convert.ToInt32(Row["Stock"]) * Convert.ToDouble(Row["PurchasePrice"]);
                        // LastDate is null only when an item has neither a movement nor an
                        // Add_Date.
                        bool Never                      = Row["LastDate"] == DBNull.Value;
                        Total                           += Value;
                        Rows.Add(new[] { Row["Code"].ToString(), Row["Title"].ToString(), Never ? "jamais" : Convert.ToDateTime(Row["LastDate"]).ToShortDateString(),
                                         Never ? "" : (DateTime.Today - Convert.ToDateTime(Row["LastDate"]).Date).Days.ToString(), Row["Stock"].ToString(), Value.ToString(Money) });
                    }
                    return Table("Articles sans mouvement depuis " + ADays.ToString() + " jours", new[] { "Code", "Désignation", "Dernier mouvement", "Jours", "Stock", "Valeur" }, Rows,
                                new[] { "Total", Items.Rows.Count.ToString() + " article(s)", "", "", "", Total.ToString(Money) });
                }
            }
        }

        /// <summary>
        /// Taux de marge en %, "-" sans prix d'achat
        /// </summary>
        static string Rate(double APurchase, double ASale)
        {
            // A zero purchase price gives "-" rather than dividing by zero; e.g. 8 bought, 10 sold
            // gives 25.0 %.
            return APurchase == 0 ? "-" : ((ASale - APurchase) / APurchase * 100).ToString("N1") + " %";
        }

        /// <summary>
        /// Table : la ligne d'information pour nom, une colonne par en-tête, les lignes puis la ligne de total
        /// </summary>
        static DataTable Table(string AInfo, string[] AHeaders, List<string[]> ARows, string[] ATotal)
        {
            DataTable Result                            = new DataTable(AInfo);
            foreach (string Header in AHeaders) Result.Columns.Add(Header);
            foreach (string[] Row in ARows) Result.Rows.Add(Row);
            // The total row is added last; the grid styles the final row as the total.
            Result.Rows.Add(ATotal);
            return Result;
        }
    }
}
