/*
 * Drives the supplier and order dialogs as a user would, then reads back what reached the
 * database. Each test seeds rows with direct inserts and starts a dialog through Modal.Drive. It
 * passes one action for each dialog that opens, in the order they open. Click and Deliver build
 * these actions: they post a button click, then run further actions on the same form once the
 * click, and any dialog it opened, has returned.
 */
using System;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using Xunit;

namespace Stock.Tests
{
    /// <summary>
    /// Suppliers, orders (preparation, delivery) and ordering from the to-buy grid
    /// </summary>
    public class OrderTests : TestData
    {
        /// <summary>
        /// Inserts a supplier in file 1 and returns its new Id; the customer number CL-7 is what
        /// OrderIsCreatedThenValidated expects to see copied onto the order.
        /// </summary>
        static int AddSupplier(string AName)
        {
            return DB.Insert("INSERT INTO [SUPPLIER] ([Id_File], [CompanyName], [CustomerNo]) VALUES (1, @p0, 'CL-7')", AName);
        }

        /// <summary>
        /// Inserts item A1 in file 1 with purchase price 2.5, which becomes the line price:
        /// ordering 4 gives the amount 10 checked later.
        /// </summary>
        static int AddItem(int AId_Supplier, int AStock, int AMini, int AMaxi)
        {
            return DB.Insert("INSERT INTO [ITEM] ([Id_File], [Id_Supplier], [Code], [Title], [Stock], [StockMini], [StockMaxi], [StockAlarm], [PurchasePrice]) VALUES (1, @p0, 'A1', 'Vis', @p1, @p2, @p3, 0, 2.5)", AId_Supplier, AStock, AMini, AMaxi);
        }

        /// <summary>
        /// Clicks AButton, then runs AThen; posted, because Mono does not fire the driving timer again
        /// while its tick waits in a nested dialog
        /// </summary>
        static Action<Form> Click(string AButton, params Action<Form>[] AThen)
        {
            // The click runs from the message loop after this action has returned to Modal.Drive;
            // PerformClick blocks while a modal dialog it opened is up, so the AThen actions reach
            // the form only after that dialog has closed.
            return f => f.BeginInvoke((Action)(() => { Modal.Find<Button>(f, AButton).PerformClick(); foreach (Action<Form> Then in AThen) Then(f); }));
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it with that answer.
        /// </summary>
        static readonly Action<Form> Yes   = f => f.DialogResult = DialogResult.Yes;
        static readonly Action<Form> Close = f => f.Close();

        static Action<Form> Deliver(int AQuantity, params Action<Form>[] AThen)
        {
            // In PartialThenCompleteDelivery the value written here is the total delivered so far,
            // not only what has just arrived.
            return f => { Modal.Find<DataGridView>(f, "Lines").Rows[0].Cells["Delivered"].Value = AQuantity; Click("BtnOk", AThen)(f); };
        }

        [Fact]
        public void SupplierWithoutNameIsRefusedThenSaved()
        {
            // The list's Ajouter opens the edit form; its first OK is made with an empty name, the
            // dialog that follows is closed, and only then is the name typed and OK clicked again.
            Modal.Drive(() => Supplier.ListDlg(),
                Click("Ajouter", Close),
                Click("BtnOk", f => Modal.Find<TextBox>(f, "CompanyName").Text = "Acme", Click("BtnOk")),
                Close);
            Assert.Equal("Acme", DB.Scalar("SELECT [CompanyName] FROM [SUPPLIER] WHERE [Id_File]=1"));
            // A single row shows the OK with no name saved nothing.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [SUPPLIER]"));
        }

        [Fact]
        public void OrderIsCreatedThenValidated()
        {
            int Id_Item = AddItem(AddSupplier("Acme"), 0, 0, 0);
            // The order is created from the preparation list, numbered C1, given one line of 4 and
            // validated; the closing Yes answers the last dialog, after which the order counts as
            // checked.
            Modal.Drive(() => Order.ListDlg(Order.TState.Prepare),
                Click("Nouvelle commande", Click("Valider la commande", Close)),
                Click("BtnOk"),
                Click("BtnAddLine", f => Modal.Find<TextBox>(f, "OrderNo").Text = "C1", Click("BtnOk")),
                f => { Modal.Find<NumericUpDown>(f, "Quantity").Value = 4; Click("BtnOk")(f); },
                Yes);
            Assert.Equal(1, Order.GetOrderCount(Order.TState.Checked));
            Assert.Equal("CL-7", DB.Scalar("SELECT [CustomerNo] FROM [ORDERS] WHERE [OrderNo]='C1'"));
            Assert.Equal(10m, Order.GetOrderAmount(Convert.ToInt32(DB.Scalar("SELECT [Id] FROM [ORDERS]"))));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ORDERSDETAIL] WHERE [Id_Item]=@p0 AND [Quantity]=4", Id_Item));
        }

        [Fact]
        public void LineDeletedInPreparationIsGoneOnceSaved()
        {
            int Id_Supplier = AddSupplier("Acme");
            int Id          = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [Id_Supplier], [OrderNo], [State]) VALUES (1, @p0, 'C2', 0)", Id_Supplier);
            // Two lines of 3 and 5, each on its own item, so the sum left after the delete shows
            // which line went.
            foreach (int Quantity in new[] { 3, 5 })
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, @p2, 0, 2.5)", Id, AddItem(Id_Supplier, 0, 0, 0), Quantity);
            Modal.Drive(() => Order.EditDlg(ref Id, Order.TState.Prepare), f =>
            {
                DataGridView Lines = Modal.Find<DataGridView>(f, "Lines");
                // Making the first line (quantity 3) current is what lets BtnDeleteLine remove it,
                // leaving a sum of 5.
                Lines.CurrentCell  = Lines.Rows[0].Cells["Quantity"];
                Click("BtnDeleteLine", Click("BtnOk"))(f);
            });
            Assert.Equal(5L, Count("SELECT SUM([Quantity]) FROM [ORDERSDETAIL] WHERE [Id_Order]=@p0", Id));
        }

        [Fact]
        public void PartialThenCompleteDelivery()
        {
            int Id_Item  = AddItem(AddSupplier("Acme"), 1, 0, 0);
            int Id       = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [Id_Supplier], [OrderNo], [State]) VALUES (1, 1, 'C9', 1)");
            DB.Insert("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, 10, 0, 2.5)", Id, Id_Item);
            bool Saved   = false;

            // More than ordered is refused, then 4 of 10 arrive
            Modal.Drive(() => Saved = Order.EditDlg(ref Id, Order.TState.Checked), Deliver(11, Deliver(4)), Close);
            Assert.True(Saved);
            // Stock 1 + 4 delivered = 5; the refused 11 changed nothing.
            Assert.Equal(5L, Count("SELECT [Stock] FROM [ITEM]"));
            Assert.Equal(1, Order.GetPartialOrderCount());
            Assert.Equal(1, Order.GetOrderCount(Order.TState.Checked));

            // The cell now holds 10, the total delivered; stock goes from 5 to 11, so only the 6
            // still missing are added.
            Modal.Drive(() => Order.EditDlg(ref Id, Order.TState.Checked), Deliver(10));
            Assert.Equal(11L, Count("SELECT [Stock] FROM [ITEM]"));
            Assert.Equal(0, Order.GetPartialOrderCount());
            Assert.Equal(1, Order.GetOrderCount(Order.TState.Delivered));
            // Two movements, 4 then 6, add up to the 10 ordered.
            Assert.Equal(10L, Count("SELECT SUM([Quantity]) FROM [MOVEMENT] WHERE [Id_Order]=@p0 AND [Id_Item]=@p1 AND [Price]=2.5 AND [Comment]='Livraison commande C9'", Id, Id_Item));
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM [MOVEMENT]"));
        }

        [Fact]
        public void ItemOrderedFromToBuyListLeavesIt()
        {
            int Id_Item = AddItem(AddSupplier("Acme"), 1, 2, 10);
            Assert.Equal(1, Item.GetPurchaseItemCount());
            Assert.True(Item.AddInOrder(true, Id_Item));
            Assert.Equal(0, Item.GetPurchaseItemCount());
            Assert.Equal(1, Order.GetOrderCount(Order.TState.Prepare));
            // 9 = maximum 10 − stock 1; stock 1 under the minimum 2 is what put the item on the
            // to-buy list.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ORDERSDETAIL] WHERE [Id_Item]=@p0 AND [Quantity]=9 AND [Price]=2.5", Id_Item));
        }

        [Fact]
        public void AddToOrderInPreparationIncreasesTheLine()
        {
            int Id_Item = AddItem(AddSupplier("Acme"), 1, 2, 10);
            bool Added  = false;
            // With no order in preparation yet, the dialog shown is closed and nothing is added.
            Modal.Drive(() => Added = Item.AddInOrder(false, Id_Item), Close);
            Assert.False(Added);

            Item.AddInOrder(true, Id_Item);
            Modal.Drive(() => Added = Item.AddInOrder(false, Id_Item), Click("Ajouter à cette commande"));
            Assert.True(Added);
            Assert.Equal(10L, Count("SELECT [Quantity] FROM [ORDERSDETAIL]"));
            // One line of 10: the existing line was increased rather than a second one added.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ORDERSDETAIL]"));
        }

        [Fact]
        public void ItemWithoutSupplierIsRefused()
        {
            // Supplier Id 0 leaves the item with no supplier, and no order row may be written.
            int Id_Item = AddItem(0, 0, 2, 10);
            bool Added  = true;
            Modal.Drive(() => Added = Item.AddInOrder(true, Id_Item), Close);
            Assert.False(Added);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM [ORDERS]"));
        }
    }
}
