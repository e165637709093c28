/*
 * Opens each report and compares the title and tables its preview was given with rows seeded in
 * the constructor. The seed puts items, suppliers and orders in file 1 and a few in file 2, so
 * every list must keep only file 1. Preview drives one preview window through Keep, which stores
 * the window's title in Title and returns the DataTables bound to the named grids. The last two
 * tests drive the custom report tree: create, preview and delete a report, then recover from a
 * report whose SQL fails.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using FastReportCtrl;
using ReportLib;
using Xunit;

namespace Stock.Tests
{
    public class ReportTests : TestData
    {
        /// <summary>
        /// Set by Keep from the preview's Title label; read once Preview has returned.
        /// </summary>
        string Title;

        public ReportTests()
        {
            DB.Execute("INSERT INTO [COMPANY] ([Id_File],[CompanyName]) VALUES (1,'Quincaillerie Martin'), (2,'Autre')");
            // B needs 10 − 3 = 7 to reach its maximum and C 10 − 1 = 9; D needs 10 − 2 = 8, which
            // the undelivered line of 8 on O1 covers; F has stock 0 with alarm 0.
            AddItem(1, "A", 20, 5, 30, 2);     // ok
            AddItem(1, "B", 3, 5, 10, 1);      // to buy 7
            AddItem(1, "C", 1, 5, 10, 2);      // to buy 9, in alarm
            int D = AddItem(1, "D", 2, 5, 10, 0);  // low, but an open order covers it
            AddItem(1, "F", 0, 0, 0, 0);       // in alarm, nothing to buy
            AddItem(2, "E", 0, 5, 10, 2);      // other file
            int S1 = DB.Insert("INSERT INTO [SUPPLIER] ([Id_File],[CompanyName]) VALUES (1,'Zinc SA')");
            DB.Execute("INSERT INTO [SUPPLIER] ([Id_File],[CompanyName]) VALUES (1,'Acier SARL'), (2,'Ailleurs')");
            // O1 is checked: 8 at 2.5 nothing delivered, and 2 at 10 all delivered, for an amount
            // of 8 × 2.5 + 2 × 10 = 40.
            int O1 = DB.Insert("INSERT INTO [ORDERS] ([Id_File],[Id_Supplier],[OrderDate],[State]) VALUES (1,@p0,'2024-03-01',@p1)", S1, (int)Order.TState.Checked);
            DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order],[Id_Item],[Quantity],[Delivered],[Price]) VALUES (@p0,@p1,8,0,2.5), (@p0,@p1,2,2,10)", O1, D);
            // O2 is in preparation and the next order is in file 2; neither may appear in the
            // checked order list.
            int O2 = DB.Insert("INSERT INTO [ORDERS] ([Id_File],[Id_Supplier],[OrderDate],[State]) VALUES (1,@p0,'2024-03-02',@p1)", S1, (int)Order.TState.Prepare);
            DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order],[Id_Item],[Quantity],[Price]) VALUES (@p0,1,4,1)", O2);
            DB.Execute("INSERT INTO [ORDERS] ([Id_File],[OrderDate],[State]) VALUES (2,'2024-03-03',@p0)", (int)Order.TState.Checked);
        }

        static int AddItem(int AFile, string ACode, int AStock, int AMini, int AMaxi, int AAlarm)
        {
            return DB.Insert("INSERT INTO [ITEM] ([Id_File],[Code],[Title],[Stock],[StockMini],[StockMaxi],[StockAlarm]) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6)", AFile, ACode, "Article " + ACode, AStock, AMini, AMaxi, AAlarm);
        }

        /// <summary>
        /// Runs ACall (which shows one preview), keeps the preview's title and the tables ANames handed to it
        /// </summary>
        DataTable[] Preview(Action ACall, params string[] ANames)
        {
            DataTable[] Tables = null;
            Modal.Drive(ACall, f => { Tables = Keep(f, ANames); f.Close(); });
            return Tables;
        }

        DataTable[] Keep(Form APreview, params string[] ANames)
        {
            Title = Modal.Find<Label>(APreview, "Title").Text;
            // Each name is a grid of the preview; its DataSource is the DataTable the report
            // filled.
            return ANames.Select(n => (DataTable)Modal.Find<DataGridView>(APreview, n).DataSource).ToArray();
        }

        static string[] Column(DataTable ATable, string AName)
        {
            // Values are turned into text so that numbers compare as strings, such as "7".
            return ATable.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[AName])).ToArray();
        }

        static void Click(Form AForm, string AName)
        {
            Modal.Find<Button>(AForm, AName).PerformClick();
        }

        [Fact]
        public void ItemListHoldsTheFileItemsByTitleUnderTheCompanyName()
        {
            // Empty filter and order give all five items of file 1 by title; E is in file 2.
            DataTable Items = Preview(() => Reports.Item.List("", ""), "Articles")[0];
            Assert.Equal(new[] { "A", "B", "C", "D", "F" }, Column(Items, "Code"));
            Assert.Equal("Quincaillerie Martin - Liste des articles", Title);
            // The filter and order are SQL fragments: stock under 3 keeps F (0), D (2) and C (1)
            // in descending code; B, with 3, is left out.
            Items = Preview(() => Reports.Item.List("[ITEM].[Stock] < 3", "[ITEM].[Code] DESC"), "Articles")[0];
            Assert.Equal(new[] { "F", "D", "C" }, Column(Items, "Code"));
        }

        [Fact]
        public void PurchaseListHoldsExactlyTheToBuyItemsWithTheirQuantity()
        {
            // D is absent because its open order already covers the 8 it needs.
            DataTable Items = Preview(Reports.Item.PurchaseList, "Articles à acheter")[0];
            Assert.Equal(new[] { "B", "C" }, Column(Items, "Code"));
            Assert.Equal(new[] { "7", "9" }, Column(Items, "Achat"));
        }

        [Fact]
        public void AlarmListHoldsExactlyTheItemsInAlarm()
        {
            Assert.Equal(new[] { "C", "F" }, Column(Preview(Reports.Item.AlarmList, "Articles en alarme")[0], "Code"));
        }

        [Fact]
        public void SupplierListHoldsTheFileSuppliersByName()
        {
            Assert.Equal(new[] { "Acier SARL", "Zinc SA" }, Column(Preview(() => Reports.Supplier.List("", ""), "Fournisseurs")[0], "Fournisseur"));
        }

        [Fact]
        public void OrderListHoldsTheOrdersOfTheStateWithTheirLinesAndAmounts()
        {
            // Only O1 qualifies; its two lines both carry item D and the order's number.
            DataTable[] Tables = Preview(() => Reports.SupplierOrder.List(Order.TState.Checked, "", ""), "Commandes", "Lignes");
            Assert.Equal("Quincaillerie Martin - Commandes en cours", Title);
            Assert.Single(Tables[0].Rows);
            Assert.Equal("Zinc SA", Tables[0].Rows[0]["Fournisseur"]);
            Assert.Equal(40m, Tables[0].Rows[0]["Montant"]);
            Assert.Equal(new[] { "D", "D" }, Column(Tables[1], "Code"));
            Assert.All(Column(Tables[1], "N°"), n => Assert.Equal(Column(Tables[0], "N°")[0], n));
        }

        [Fact]
        public void CustomReportIsSavedPreviewedWithItsSqlRowsAndDeleted()
        {
            DataTable Data = null;
            int Left = -1;
            // The tree's clicks are posted so they run after this action returns; each opens a
            // dialog that the next action handles: Nouveau the editor, Aperçu the preview,
            // Supprimer the question answered Yes.
            Modal.Drive(ReportsTree.Dialog,
                d => d.BeginInvoke((Action)(() =>
                {
                    Click(d, "Nouveau");
                    Click(d, "Aperçu");
                    Click(d, "Supprimer");
                    Left = ((CommonForm.GridDlg)d).Grid.Rows.Count;
                    d.Close();
                })),
                f =>
                {
                    Modal.Find<TextBox>(f, "Title").Text = "Stock bas";
                    // Stock under 5 in file 1 gives B, C, D and F; A, with 20, is left out.
                    Modal.Find<TextBox>(f, "Sql").Text = "SELECT [Code] FROM [ITEM]\r\nWHERE [Id_File] = 1 AND [Stock] < 5 ORDER BY [Code]";
                    Click(f, "BtnOk");
                },
                f => { Data = Keep(f, "Données")[0]; f.Close(); },
                f => f.DialogResult = DialogResult.Yes);
            Assert.Equal("Stock bas", Title);
            Assert.Equal(new[] { "B", "C", "D", "F" }, Column(Data, "Code"));
            Assert.Equal(0, Left);
            // Deleting the report also leaves no file in the Reports folder.
            Assert.Empty(System.IO.Directory.GetFiles(System.IO.Path.Combine(AppData.DataDirectory, "Reports")));
        }

        [Fact]
        public void FailingCustomReportShowsTheErrorAndTheDialogStaysUsable()
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(AppData.DataDirectory, "Reports"));
            // A saved report: a title line, then a query on a table that does not exist.
            System.IO.File.WriteAllText(System.IO.Path.Combine(AppData.DataDirectory, "Reports", "Rapport1.txt"), "Mauvais\nSELECT * FROM [NOTHING]");
            string Caption = null;
            DataTable Data = null;
            // The first Aperçu brings up an error dialog, which is closed; Modifier opens the
            // editor, where a working query is typed; the second Aperçu must then show its rows,
            // so the tree is still usable after the error.
            Modal.Drive(ReportsTree.Dialog,
                d => d.BeginInvoke((Action)(() =>
                {
                    Click(d, "Aperçu");
                    Click(d, "Modifier");
                    Click(d, "Aperçu");
                    d.Close();
                })),
                f => { Caption = f.Text; f.Close(); },
                f =>
                {
                    Modal.Find<TextBox>(f, "Sql").Text = "SELECT [Code] FROM [ITEM] WHERE [Code] = 'A'";
                    Click(f, "BtnOk");
                },
                f => { Data = Keep(f, "Données")[0]; f.Close(); });
            Assert.Equal("Erreur SQL", Caption);
            Assert.Equal(new[] { "A" }, Column(Data, "Code"));
        }
    }
}
