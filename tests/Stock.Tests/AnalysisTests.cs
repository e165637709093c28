/*
 * Tests of the analysis tables and charts. Each test writes ITEM, MOVEMENT or SUPPLIER rows
 * through DB, opens the window the way the menu does under Modal.Drive, and compares what it
 * displays with figures worked out by hand. Shown returns every cell of the "Grid" view as text,
 * with the total line last. Pie returns the slice values of the "Pie" control. Both close the
 * window themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChartCtrl;
using DataBaseLib;
using ReportLib;
using Xunit;

namespace Stock.Tests
{
    /// <summary>
    /// Synthèses et graphiques, ouverts comme le menu les ouvre
    /// </summary>
    public class AnalysisTests : TestData
    {
        /// <summary>
        /// Every item goes to file 1, and the code is also used as the title, so a row's first two
        /// columns repeat it. Returns the new Id.
        /// </summary>
        static int AddItem(string ACode, int AStock, int AMini, int AMaxi, int AAlarm, double APurchase, double ASale, string ACategory = "", int ASupplier = 0)
        {
            return DB.Insert("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Stock], [StockMini], [StockMaxi], [StockAlarm], [PurchasePrice], [SalePrice], [Category], [Id_Supplier]) VALUES (1, @p0, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                             ACode, AStock, AMini, AMaxi, AAlarm, APurchase, ASale, ACategory, ASupplier);
        }

        /// <summary>
        /// A movement dated ADaysAgo days before now; a negative quantity is an exit.
        /// </summary>
        static void AddMove(int AItem, int ADaysAgo, int AQuantity, int AFile = 1)
        {
            DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity]) VALUES (@p0, @p1, @p2, @p3)", AFile, AItem, DateTime.Now.AddDays(-ADaysAgo), AQuantity);
        }

        /// <summary>
        /// The rows the analysis window shows, the total line last
        /// </summary>
        static List<string[]> Shown(Analysis.TAnalysis AAnalysis, Action<Form> AChange = null)
        {
            List<string[]> Result = null;
            Modal.Drive(() => Analysis.HtmlViewerDlg(AAnalysis), F =>
            {
                // Runs before the grid is read, so the rows reflect a filter it changes.
                AChange?.Invoke(F);
                Result = Modal.Find<DataGridView>(F, "Grid").Rows.Cast<DataGridViewRow>().Select(R => R.Cells.Cast<DataGridViewCell>().Select(C => Convert.ToString(C.Value)).ToArray()).ToList();
                F.Close();
            });
            return Result;
        }

        static double[] Pie(Chart.TChart AChart)
        {
            double[] Result = null;
            Modal.Drive(() => Chart.ChartViewerDlg(AChart), F => { Result = Modal.Find<PieChartControl>(F, "Pie").PieData.Select(V => V.Value).ToArray(); F.Close(); });
            return Result;
        }

        [Fact]
        public void InventoryPricingTotalsStockValue()
        {
            AddItem("A", 3, 0, 0, 0, 10.5, 20);
            AddItem("B", 2, 0, 0, 0, 4, 5);
            // Value is stock × purchase price: A gives 3 × 10.5 = 31.5 and B gives 2 × 4 = 8, so
            // the total line shows stock 5 and value 39.5.
            List<string[]> Rows = Shown(Analysis.TAnalysis.InventoryPricing);
            Assert.Equal(new[] { "A", "A", "3", 10.5.ToString("C2"), 31.5.ToString("C2") }, Rows[0]);
            Assert.Equal(new[] { "Total", "", "5", "", 39.5.ToString("C2") }, Rows.Last());
        }

        [Fact]
        public void MovementJournalFollowsThePeriod()
        {
            int Id = AddItem("A", 0, 0, 0, 0, 1, 1);
            AddMove(Id, 0, 5);
            AddMove(Id, 0, -2);
            AddMove(Id, 10, 1);
            AddMove(Id, 40, 7);
            AddMove(Id, 0, 100, 2);
            // The default period counts entries 5 + 1 = 6 and exits 2. The move forty days back
            // falls outside it, and file 2's 100 never counts.
            Assert.Equal(new[] { "Total", "", "", "6", "2" }, Shown(Analysis.TAnalysis.Movement).Last());
            List<string[]> Wide = Shown(Analysis.TAnalysis.Movement, F => Modal.Find<DateTimePicker>(F, "Date_From").Value = DateTime.Today.AddDays(-50));
            // From fifty days back: four file 1 moves plus the total line, with entries 5 + 1 + 7
            // = 13.
            Assert.Equal(5, Wide.Count);
            Assert.Equal(new[] { "Total", "", "", "13", "2" }, Wide.Last());
        }

        [Fact]
        public void MarginGivesRateOnPurchasePrice()
        {
            AddItem("A", 0, 0, 0, 0, 10, 15);
            AddItem("B", 0, 0, 0, 0, 0, 5);
            List<string[]> Rows = Shown(Analysis.TAnalysis.Margin);
            // Margin is 15 − 10 = 5, and the rate on purchase price is 5 / 10 = 50 %.
            Assert.Equal(new[] { "A", "A", 10.0.ToString("C2"), 15.0.ToString("C2"), 5.0.ToString("C2"), 50.0.ToString("N1") + " %" }, Rows[0]);
            // A zero purchase price gives no rate, shown as "-".
            Assert.Equal("-", Rows[1][5]);
            // Average line: purchase (10 + 0) / 2 = 5, sale (15 + 5) / 2 = 10, margin 5. The rate
            // comes from these averages, 5 / 5 = 100 %, not from averaging the row rates.
            Assert.Equal(new[] { "Moyenne", "", 5.0.ToString("C2"), 10.0.ToString("C2"), 5.0.ToString("C2"), 100.0.ToString("N1") + " %" }, Rows[2]);
        }

        [Fact]
        public void DormantItemsDependOnTheDayCount()
        {
            AddMove(AddItem("OLD", 4, 0, 0, 0, 2.5, 0), 100, 1);
            AddMove(AddItem("NEW", 9, 0, 0, 0, 1, 0), 10, 1);
            List<string[]> Rows = Shown(Analysis.TAnalysis.Dormant);
            // OLD, last moved 100 days ago, is listed; NEW, moved 10 days ago, is not. The value
            // is 4 × 2.5 = 10.
            Assert.Equal(new[] { "OLD", "Total" }, Rows.Select(R => R[0]));
            Assert.Equal(new[] { "Total", "1 article(s)", "", "", "", 10.0.ToString("C2") }, Rows.Last());
            Rows = Shown(Analysis.TAnalysis.Dormant, F => Modal.Find<NumericUpDown>(F, "Num_Days").Value = 365);
            // Over 365 days neither item is dormant, so only the total line remains.
            Assert.Equal(new[] { "Total", "0 article(s)", "", "", "", 0.0.ToString("C2") }, Rows.Single());
        }

        [Fact]
        public void AnalysisButtonLetsTheUserChoose()
        {
            AddItem("A", 1, 0, 0, 0, 10, 12);
            string Title = null;
            // Entry 2 picks the margin analysis, and the window title follows the choice.
            List<string[]> Rows = Shown(Analysis.TAnalysis.Choice, F => { Modal.Find<ComboBox>(F, "Combo_Analysis").SelectedIndex = 2; Title = F.Text; });
            Assert.Equal("Synthèses - Marges d'exploitation", Title);
            // (12 − 10) / 10 = 20 %.
            Assert.Equal(20.0.ToString("N1") + " %", Rows[0][5]);
        }

        [Fact]
        public void MovementEvolutionSumsTheLastTwelveMonths()
        {
            int Id = AddItem("A", 0, 0, 0, 0, 1, 1);
            AddMove(Id, 0, 5);
            AddMove(Id, 0, -3);
            DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity]) VALUES (1, @p0, @p1, 4), (1, @p0, @p2, 9)", Id, DateTime.Today.AddMonths(-2), DateTime.Today.AddMonths(-13));
            FChart_MovementEvolution Chart = null;
            Modal.Drive(() => ReportLib.Chart.ChartViewerDlg(ReportLib.Chart.TChart.MovementEvolution), F => { Chart = (FChart_MovementEvolution)F; F.Close(); });
            // One bucket per month, current month last: 5 at index 11, the 4 from two months back
            // at index 9, and the 9 from thirteen months back dropped.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 4, 0, 5 }, Chart.Entries);
            // The exit of 3 is summed as a positive quantity.
            Assert.Equal(3, Chart.Exits.Sum());
        }

        [Fact]
        public void CategoryPieCountsItems()
        {
            AddItem("A", 0, 0, 0, 0, 0, 0, "Vis");
            AddItem("B", 0, 0, 0, 0, 0, 0, "Vis");
            AddItem("C", 0, 0, 0, 0, 0, 0, "Écrous");
            AddItem("D", 0, 0, 0, 0, 0, 0);
            // Two items in Vis, one in Écrous, and one with no category that still gets its own
            // slice. The slice order is part of what is checked.
            Assert.Equal(new double[] { 1, 2, 1 }, Pie(Chart.TChart.CategoryDistribution));
        }

        [Fact]
        public void SupplierPieCountsItems()
        {
            int Supplier = DB.Insert("INSERT INTO [SUPPLIER] ([Id_File], [CompanyName]) VALUES (1, 'Acme')");
            AddItem("A", 0, 0, 0, 0, 0, 0, "", Supplier);
            AddItem("B", 0, 0, 0, 0, 0, 0, "", Supplier);
            AddItem("C", 0, 0, 0, 0, 0, 0);
            // Acme holds two items, and the item with no supplier forms a slice of one.
            Assert.Equal(new double[] { 1, 2 }, Pie(Chart.TChart.SupplierDistribution));
        }

        [Fact]
        public void ItemsStatePieFollowsTheMainWindowRules()
        {
            AddItem("OK1", 10, 2, 20, 1, 1, 1);
            AddItem("OK2", 5, 2, 20, 1, 1, 1);
            AddItem("BUY", 2, 3, 10, 0, 1, 1);
            AddItem("ALARM", 0, 0, 0, 1, 1, 1);
            // OK1 and OK2 are above their minimum. BUY's stock 2 is under its minimum 3. ALARM's
            // stock 0 is under its alarm level 1, while its minimum 0 is not crossed.
            Assert.Equal(new double[] { 2, 1, 1 }, Pie(Chart.TChart.ItemsState));
        }

        [Fact]
        public void ChartButtonLetsTheUserChoose()
        {
            Form Opened = null;
            // The first handler picks entry 2 and validates; the chart window that opens next
            // reaches the second handler.
            Modal.Drive(() => Chart.ChartViewerDlg(Chart.TChart.Choice),
                F => { Modal.Find<ComboBox>(F, "Chart").SelectedIndex = 2; ((CommonForm.FieldsDlg)F).BtnOk.PerformClick(); },
                F => { Opened = F; F.Close(); });
            Assert.IsType<FChart_SupplierDistribution>(Opened);
        }
    }
}
