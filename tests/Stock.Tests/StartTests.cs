using System;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace Stock.Tests
{
    public class StartTests : TestData
    {
        static T Field<T>(fMain AForm, string AName)
        {
            return (T)typeof(fMain).GetField(AName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AForm);
        }

        static void Call(fMain AForm, string AMethod, params object[] AArgs)
        {
            typeof(fMain).GetMethod(AMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AForm, AArgs);
        }

        /// <summary>
        /// Starts the main window as the program does: Load, then Timer_Start's tick, whose dialogs
        /// are handed to AActs. The shareware timer it starts is stopped, so that its nag comes only
        /// where a test ticks it.
        /// </summary>
        static fMain Start(params Action<Form>[] AActs)
        {
            DB.Close();
            fMain Form                                      = new fMain();
            Form.Show();
            Modal.Drive(() => Call(Form, "Timer_Start_Tick", null, EventArgs.Empty), AActs);
            Field<Timer>(Form, "Timer_Shareware").Enabled   = false;
            return Form;
        }

        /// <summary>
        /// The first start on an empty data folder creates the demo database and the three grids,
        /// totals and pie show its rows; the data location message shows
        /// </summary>
        [Fact]
        public void FirstStartShowsTheDemoData()
        {
            string Message                                  = null;
            fMain Form                                      = Start(f => { Message = f.Text; f.Close(); });
            Assert.Equal(CommonLib.SoftwareDesc.SoftName, Message);
            Assert.True(RegistryLib.Source.ReadBool("", "DataBaseLocationInfo", false));
            Assert.StartsWith(Dir, DB.FileName);
            Assert.True(Data.IsDemoDataBase());
            Assert.Equal(1, Field<DataGridView>(Form, "Grid_Order").Rows.Count);
            Assert.Equal(3, Field<DataGridView>(Form, "Grid_PurchaseItem").Rows.Count);
            Assert.Equal(3, Field<DataGridView>(Form, "Grid_AlarmItem").Rows.Count);
            Assert.Equal("Total : 1 - Partielle(s) : 1", Field<Control>(Form, "Lab_OrderCalc").Text);
            Assert.Equal("Total : 3 - Quantité : 55", Field<Control>(Form, "Lab_PurchaseItemCalc").Text);
            ChartCtrl.PieChartControl Pie                   = Field<ChartCtrl.PieChartControl>(Form, "pieChartControl_ItemsState");
            Assert.Equal(new double[] { 3, 3, 3 }, Pie.PieData.ConvertAll(v => v.Value).ToArray());
            Modal.Drive(() => Form.Close());
        }

        /// <summary>
        /// An item edited from the alarm grid, no longer to buy: the whole window (the other grid, the
        /// totals, the pie) shows the database again, and the edited row stays selected
        /// </summary>
        [Fact]
        public void EditFromAGridRefreshesTheWholeWindow()
        {
            fMain Form                                      = Start(f => f.Close());
            DataGridView Grid                               = Field<DataGridView>(Form, "Grid_AlarmItem");
            Grid.CurrentCell                                = Grid.Rows[1].Cells["Code"];
            int Id                                          = Convert.ToInt32(Grid.Rows[1].Cells["Id"].Value);
            Modal.Drive(() => Call(Form, "Grid_AlarmItem_CellDoubleClick", Grid, new DataGridViewCellEventArgs(0, 1)), f =>
            {
                Modal.Find<NumericUpDown>(f, "StockMini").Value = 0;
                Modal.Find<Button>(f, "BtnOk").PerformClick();
            });
            Assert.Equal(2, Field<DataGridView>(Form, "Grid_PurchaseItem").Rows.Count);
            Assert.StartsWith("Total : 2 - ", Field<Control>(Form, "Lab_PurchaseItemCalc").Text);
            Assert.Equal(new double[] { 3, 2, 3 }, Field<ChartCtrl.PieChartControl>(Form, "pieChartControl_ItemsState").PieData.ConvertAll(v => v.Value).ToArray());
            Assert.Equal(Id, DataBaseLib.DataGrid.GetSelectedRowId(Grid));
            Modal.Drive(() => Form.Close());
        }

        /// <summary>
        /// The unregistered copy's nag shows at the first tick, then only once TimeCount seconds
        /// of active use are counted (a tick while no window of the program is active counts none)
        /// </summary>
        [Fact]
        public void NagAtFirstTickThenAfterTimeCountSeconds()
        {
            fMain Form                                      = Start(f => f.Close());
            FieldInfo Seconds                               = typeof(fMain).GetField("SecondCount", BindingFlags.NonPublic | BindingFlags.Instance);
            int Nags                                        = 0;
            Action Once                                     = () => Modal.Drive(() =>
            {
                Call(Form, "Timer_Shareware_Tick", null, EventArgs.Empty);
                Field<Timer>(Form, "Timer_Shareware").Enabled = false;
            }, f => { Nags += f.Text.Contains("évaluation") ? 1 : 100; f.Close(); });
            Once();
            Assert.Equal(1, Nags);
            Seconds.SetValue(Form, SharewareLib.Data.TimeCount - 1);
            Assert.Throws<Xunit.Sdk.EmptyException>(Once);
            Seconds.SetValue(Form, SharewareLib.Data.TimeCount);
            Once();
            Assert.Equal(new object[] { 2, 0 }, new object[] { Nags, Seconds.GetValue(Form) });
            Modal.Drive(() => Form.Close());
        }

        /// <summary>
        /// Purchase counts what is still to come on open orders only: a delivered order no longer
        /// lowers it, and an item whose need is covered by an order is in alarm without being to buy
        /// </summary>
        [Fact]
        public void PurchaseCountsOpenOrdersOnly()
        {
            int Id                                          = DB.Insert("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Stock], [StockMini], [StockMaxi], [StockAlarm]) VALUES (1, 'A', 'A', 2, 5, 10, 2)");
            int IdOrder                                     = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [State]) VALUES (1, @p0)", (int)Order.TState.Checked);
            DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered]) VALUES (@p0, @p1, 8, 0)", IdOrder, Id);
            Assert.Equal(new[] { 0, 1, 0 }, new[] { Item.GetPurchaseItemCount(), Item.GetAlarmItemCount(), Item.GetOkItemCount() });
            DB.Execute("UPDATE [ORDERS] SET [State]=@p0", (int)Order.TState.Delivered);
            Assert.Equal(8, Item.GetPurchaseItemQuantity());
            DB.Execute("UPDATE [ITEM] SET [Stock]=6");
            Assert.Equal(new[] { 0, 0, 1 }, new[] { Item.GetPurchaseItemCount(), Item.GetAlarmItemCount(), Item.GetOkItemCount() });
        }

        /// <summary>
        /// Only checked orders with something but not all delivered are partial; the amount is the
        /// lines' total without shipping
        /// </summary>
        [Fact]
        public void PartialOrdersAndAmount()
        {
            foreach (int Delivered in new[] { 0, 2, 5 })
            {
                int IdOrder                                 = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [State], [ShippingCost]) VALUES (1, @p0, 10)", (int)Order.TState.Checked);
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, 1, 5, @p1, 1.5)", IdOrder, Delivered);
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, 2, 1, 0, 2)", IdOrder);
            }
            DB.Execute("INSERT INTO [ORDERS] ([Id_File], [State]) VALUES (2, @p0)", (int)Order.TState.Checked);
            Assert.Equal(3, Order.GetOrderCount(Order.TState.Checked));
            Assert.Equal(2, Order.GetPartialOrderCount());
            Assert.Equal(9.5m, Order.GetOrderAmount(1));
        }

        /// <summary>
        /// The company dialog opens only while the file has no company, and saves what is typed
        /// </summary>
        [Fact]
        public void CompanyDialogOnlyWhenNoCompany()
        {
            bool Opened                                     = false;
            Modal.Drive(() => Opened = Company.OpenEditDlgIfTableEmpty(), f =>
            {
                Modal.Find<TextBox>(f, "CompanyName").Text  = "Ma société";
                Modal.Find<Button>(f, "BtnOk").PerformClick();
            });
            Assert.True(Opened);
            Assert.Equal("Ma société", DB.Scalar("SELECT [CompanyName] FROM [COMPANY] WHERE [Id_File]=1"));
            Assert.False(Company.OpenEditDlgIfTableEmpty());
        }

        /// <summary>
        /// The window's size is saved on exit and restored at the next start
        /// </summary>
        [Fact]
        public void WindowSizeKeptFromOneStartToTheNext()
        {
            fMain Form                                      = Start(f => f.Close());
            Form.Size                                       = new System.Drawing.Size(900, 650);
            Modal.Drive(() => Form.Close());
            fMain Second                                    = Start();
            Assert.Equal(new System.Drawing.Size(900, 650), Second.Size);
            Modal.Drive(() => Second.Close());
        }
    }
}
