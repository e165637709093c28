/*
 * The main form builds three grids from DataBaseLib.DB.QueryDataSet queries: checked supplier
 * orders for the current file, items to purchase, and items in alarm. Each *DataSetPrepare method
 * creates its query field, builds the SQL, opens it, binds the table and lays out the columns. The
 * matching Refresh* method reruns that query, fills the columns computed on the client and passes
 * an Id on so the grid is positioned after the reload. Double-clicks and popup menus edit records
 * or add them to orders, then call RefreshAllData; other handlers open reports, analysis and
 * charts. Timers and a startup method pass state through the flags AppData.bart and DataBase.clem
 * and through the Tag values of the form and UpdateVersionBtnCtrl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SLib;

using AppLib;

using ReportLib;

using CommonLib;

using DataBaseLib;

using SharewareLib;

using NetLib;

using MiscCtrl;


namespace Stock
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Query_Order is created before the try so that it is not null when opened below. If
        /// anything inside the try throws, a message is shown and the process exits with code 1.
        /// The exception itself is never shown.
        /// </summary>
        private void OrderDataSetPrepare()
        {
            Query_Order = new DataBaseLib.DB.QueryDataSet();

            try
            {
                // The rows of this USERLOG query are never read. Opening it makes any SQL error on
                // that table or its listed columns throw, and the catch turns that into the exit
                // below.
                DataBaseLib.DB.QueryDataSet q = new DataBaseLib.DB.QueryDataSet();
                q.Sql.Lines.Add("SELECT [Id],[Add_Date],[Mod_Date],[Title],[Password],[Comment],[Img],[AutoOpen],[Misc01],[Misc02],[Misc03],[Misc04],[Misc05],[Misc06],[Misc07],[Misc08],[Misc09],[Misc10],[Misc11],[Misc12] FROM USERLOG" );
                q.Open();
                q.Close();
                q.Dispose();

                DownTable.Create("FILE");

                // The two correlated subqueries give each order's total ordered and delivered
                // quantity over its ORDERSDETAIL lines. COALESCE turns the NULL sum of an order
                // with no lines into 0. The LEFT JOIN keeps orders whose supplier row is missing,
                // with a NULL SupplierName.
                Query_Order.Sql.Lines.Add("SELECT [ORDERS].[Id], [ORDERS].[Id_File], [ORDERS].[Id_Supplier], [ORDERS].[OrderDate], [ORDERS].[OrderNo], [ORDERS].[CustomerNo], [SUPPLIER].[CompanyName] as [SupplierName], [ORDERS].[ShippingCost], [ORDERS].[Description], [ORDERS].[Comment], [ORDERS].[State], COALESCE((SELECT SUM([ORDERSDETAIL].[Quantity]) FROM [ORDERSDETAIL] WHERE [ORDERSDETAIL].[Id_Order] = [ORDERS].[Id]), 0) as Ordered, COALESCE((SELECT SUM([ORDERSDETAIL].[Delivered]) FROM [ORDERSDETAIL] WHERE [ORDERSDETAIL].[Id_Order] = [ORDERS].[Id]), 0) as Delivered");
                Query_Order.Sql.Lines.Add("FROM [ORDERS] LEFT JOIN [SUPPLIER] ON [ORDERS].[Id_Supplier] = [SUPPLIER].[Id]");
                // The enum values are written into the SQL text as integers. The filter keeps only
                // orders in the Checked state that belong to AppData.Id_File.
                Query_Order.Sql.Lines.Add("WHERE [ORDERS].[State]=" + Convert.ToInt32(Order.TState.Checked).ToString() + " AND [ORDERS].[Id_File]=" + AppData.Id_File.ToString());
            }
            catch (System.Exception ex)
            {
                // Environment.Exit ends the process here, so nothing after the catch runs for a
                // failed setup.
                MessageBox.Show("LE LOGICIEL A RENCONTRE UNE ERREUR DANS LA BASE DE DONNEES.\r\n\r\nINSTALLEZ LA DERNIERE MISE A JOUR QUE VOUS POURREZ TELECHARGER SUR LE SITE :\r\n\r\nwww.editeur-logiciel.example");
                Environment.Exit(1);
            }

            // The order query is opened only when the block above ran through: after its error
            // message the program ends.
            Query_Order.Open();

            Grid_Order.DataSource = Query_Order.DataSet.Tables[0];

            // DeliveredState and Amount come from no SQL column. They exist only in the client
            // table and stay empty until RefreshOrder fills them.
            Query_Order.DataSet.Tables[0].Columns.Add("DeliveredState", Type.GetType("System.Int32"));
            Query_Order.DataSet.Tables[0].Columns.Add("Amount", Type.GetType("System.Decimal"));
            // Mono's grid does not show columns added to a table already bound to it: bind it again.
            Grid_Order.DataSource = null;
            Grid_Order.DataSource = Query_Order.DataSet.Tables[0];

            // Key columns and the raw quantity sums are hidden. Ordered and Delivered are still
            // read by RefreshOrder to derive DeliveredState.
            Grid_Order.Columns["Id"].Visible                        = false;
            Grid_Order.Columns["Id_File"].Visible                   = false;
            Grid_Order.Columns["Id_Supplier"].Visible               = false;
            Grid_Order.Columns["Description"].Visible               = false;
            Grid_Order.Columns["State"].Visible                     = false;
            Grid_Order.Columns["Ordered"].Visible                   = false;
            Grid_Order.Columns["Delivered"].Visible                 = false;

            // The blank, narrow first column holds the state icon that Grid_Order_CellPainting
            // draws instead of the number.
            Grid_Order.Columns["DeliveredState"].HeaderText         = "";
            Grid_Order.Columns["DeliveredState"].Width              = 21;
            Grid_Order.Columns["DeliveredState"].DisplayIndex       = 0;

            Grid_Order.Columns["OrderDate"].HeaderText              = "Date";
            Grid_Order.Columns["OrderDate"].Width                   = 100;
            Grid_Order.Columns["OrderDate"].DisplayIndex            = 1;

            Grid_Order.Columns["OrderNo"].HeaderText                = "N° Commande";
            Grid_Order.Columns["OrderNo"].Width                     = 100;
            Grid_Order.Columns["OrderNo"].DisplayIndex              = 2;

            Grid_Order.Columns["CustomerNo"].HeaderText             = "N° Client";
            Grid_Order.Columns["CustomerNo"].Width                  = 100;
            Grid_Order.Columns["CustomerNo"].DisplayIndex           = 3;

            Grid_Order.Columns["SupplierName"].HeaderText           = "Fournisseur";
            Grid_Order.Columns["SupplierName"].Width                = 200;
            Grid_Order.Columns["SupplierName"].DisplayIndex         = 4;

            Grid_Order.Columns["Amount"].HeaderText                 = "Montant";
            // The format string comes from CommonLib.Culture, so amounts follow the currency
            // format it returns.
            Grid_Order.Columns["Amount"].DefaultCellStyle.Format    = CommonLib.Culture.Format.CurrencyString();
            Grid_Order.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Order.Columns["Amount"].Width                      = 70;
            Grid_Order.Columns["Amount"].DisplayIndex               = 5;

            Grid_Order.Columns["ShippingCost"].HeaderText           = "Port";
            Grid_Order.Columns["ShippingCost"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
            Grid_Order.Columns["ShippingCost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid_Order.Columns["ShippingCost"].Width                = 70;
            Grid_Order.Columns["ShippingCost"].DisplayIndex         = 6;

            Grid_Order.Columns["Comment"].HeaderText                = "Commentaires";
            Grid_Order.Columns["Comment"].Width                     = 1000;
            Grid_Order.Columns["Comment"].DisplayIndex              = 7;

            // The initial order is by date, ascending.
            Grid_Order.Sort(Grid_Order.Columns["OrderDate"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Reruns the order query, then walks every row to fill the client columns. Amount comes
        /// from Order.GetOrderAmount for the row's Id, and CRLF pairs in Comment become spaces so
        /// each comment fits on one grid line. Finally AId is passed to
        /// DataBaseLib.DataGrid.MoveToIndex to position the grid after the reload.
        /// </summary>
        void RefreshOrder(int AId)
        {
            Query_Order.Refresh();

            for (int i = 0; i < Query_Order.DataSet.Tables[0].Rows.Count; i++)
            {
                Query_Order.DataSet.Tables[0].Rows[i]["Amount"] = Order.GetOrderAmount(Convert.ToInt32(Query_Order.DataSet.Tables[0].Rows[i]["Id"]));

                Query_Order.DataSet.Tables[0].Rows[i]["Comment"] = Query_Order.DataSet.Tables[0].Rows[i]["Comment"].ToString().Replace("\r\n", " ");

                // DeliveredState is 0 when Ordered equals Delivered, which includes an order with
                // no lines (0 and 0). It is 1 when some quantity was delivered and 2 when none
                // was. Example: Ordered 10 gives 1 for Delivered 4, 2 for Delivered 0 and 0 for
                // Delivered 10. A Delivered above Ordered also gives 1.
                if (Convert.ToInt32(Query_Order.DataSet.Tables[0].Rows[i]["Ordered"]) == Convert.ToInt32(Query_Order.DataSet.Tables[0].Rows[i]["Delivered"]))
                    Query_Order.DataSet.Tables[0].Rows[i]["DeliveredState"] = 0;    // Complètement livrée
                else
                     if (Convert.ToInt32(Query_Order.DataSet.Tables[0].Rows[i]["Delivered"]) > 0)
                    Query_Order.DataSet.Tables[0].Rows[i]["DeliveredState"] = 1;    // Partiellement livrée
                else
                    Query_Order.DataSet.Tables[0].Rows[i]["DeliveredState"] = 2;    // Aucune ligne livrée
            }

            DataBaseLib.DataGrid.MoveToIndex(Grid_Order, AId);
        }

        /// <summary>
        /// The empty-grid guard avoids reading a selected Id when there is no row.
        /// </summary>
        private void Grid_Order_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             if (Grid_Order.Rows.Count > 0)
            {
                int Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_Order);

                // Id is passed by ref, so the dialog may hand back a different Id. That value is
                // the one refreshed and reselected. The reload runs only when the dialog returns
                // true.
                if (Order.EditDlg(ref Id, Order.TState.Checked))
                {
                    RefreshAllData();
                    RefreshOrder(Id);
                }
            }
        }

        /// <summary>
        /// Custom painting applies only to data cells of the DeliveredState column; RowIndex -1 is
        /// the header row, which keeps its default look.
        /// </summary>
        private void Grid_Order_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
             if (Grid_Order.Columns["DeliveredState"].Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                e.Handled = false;

                // The white selection colour keeps the icon cell from taking the row's highlight.
                e.CellStyle.SelectionBackColor = Color.White;
                e.CellStyle.BackColor = Color.White;

                e.Graphics.FillRectangle(Brushes.White, e.CellBounds);

                 // The cell value, 0, 1 or 2 from RefreshOrder, is used as the index into
                 // ImgList_State. The image is drawn at the cell's top-left corner.
                 if (e.Value != null)
                    e.Graphics.DrawImage(ImgList_State.Images[Convert.ToInt32(e.Value)], e.CellBounds.Left, e.CellBounds.Top);

                // Setting Handled stops the grid from painting its default content, the number,
                // over the icon.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Purchase is the quantity still needed to reach StockMaxi, net of open orders. It is
        /// StockMaxi minus Stock minus the undelivered rest (Quantity - Delivered) of the lines on
        /// orders not in the Delivered state. Example: StockMaxi 50, Stock 12 and one open line of
        /// 20 with 5 delivered give 50 - 12 - 15 = 23. A line whose order row is missing has a NULL
        /// State, so the &lt;&gt; test does not hold and the line is left out.
        /// </summary>
        void PurchaseItemDataSetPrepare()
        {
            Query_PurchaseItem = new DataBaseLib.DB.QueryDataSet();

            Query_PurchaseItem.Sql.Lines.Add("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Code], [ITEM].[Title], [ITEM].[StockMaxi] - [ITEM].[Stock] - COALESCE((SELECT SUM([ORDERSDETAIL].[Quantity] - [ORDERSDETAIL].[Delivered]) FROM [ORDERSDETAIL] LEFT JOIN [ORDERS] ON ([ORDERSDETAIL].[Id_Order] = [ORDERS].[Id]) WHERE [ORDERSDETAIL].[Id_Item]=[ITEM].[Id] AND [ORDERS].[State]<>" + Convert.ToInt32(Order.TState.Delivered).ToString() + "), 0) as Purchase, [ITEM].[Stock], [ITEM].[StockMini], [ITEM].[StockMaxi], [ITEM].[StockAlarm], [ITEM].[Category], [ITEM].[Location], [ITEM].[PurchasePrice], [ITEM].[SalePrice], [ITEM].[Description], [ITEM].[Add_Date], [ITEM].[Mod_Date]");
            Query_PurchaseItem.Sql.Lines.Add("FROM [ITEM]");
            // The row filter is taken whole from Item.GetPurchaseItemWhereString and added to the
            // SQL as text.
            Query_PurchaseItem.Sql.Lines.Add("WHERE " + Item.GetPurchaseItemWhereString());
            Query_PurchaseItem.Open();

            Grid_PurchaseItem.DataSource = Query_PurchaseItem.DataSet.Tables[0];
                 
            Grid_PurchaseItem.Columns["Id"].Visible                                 = false;
            Grid_PurchaseItem.Columns["Id_File"].Visible                            = false;
            // StockAlarm is hidden in this grid. The header and width set for it below only matter
            // if it is shown again.
            Grid_PurchaseItem.Columns["StockAlarm"].Visible                         = false;

            Grid_PurchaseItem.Columns["Code"].HeaderText                            = "Code";
            Grid_PurchaseItem.Columns["Code"].Width                                 = 100;

            Grid_PurchaseItem.Columns["Title"].HeaderText                           = "Désignation";
            Grid_PurchaseItem.Columns["Title"].Width                                = 300;

            Grid_PurchaseItem.Columns["Category"].HeaderText                        = "Catégorie";
            Grid_PurchaseItem.Columns["Category"].Width                             = 200;

            Grid_PurchaseItem.Columns["Location"].HeaderText                        = "Localisation";
            Grid_PurchaseItem.Columns["Location"].Width                             = 200;
            
            Grid_PurchaseItem.Columns["Purchase"].HeaderText                        = "Achat";
            Grid_PurchaseItem.Columns["Purchase"].Width                             = 50;
            Grid_PurchaseItem.Columns["Purchase"].DefaultCellStyle.Alignment        = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_PurchaseItem.Columns["Stock"].HeaderText                           = "Stock";
            Grid_PurchaseItem.Columns["Stock"].Width                                = 60;
            Grid_PurchaseItem.Columns["Stock"].DefaultCellStyle.Alignment           = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_PurchaseItem.Columns["StockMini"].HeaderText                       = "Mini";
            Grid_PurchaseItem.Columns["StockMini"].Width                            = 60;
            Grid_PurchaseItem.Columns["StockMini"].DefaultCellStyle.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_PurchaseItem.Columns["StockMaxi"].HeaderText                       = "Maxi";
            Grid_PurchaseItem.Columns["StockMaxi"].Width                            = 60;
            Grid_PurchaseItem.Columns["StockMaxi"].DefaultCellStyle.Alignment       = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_PurchaseItem.Columns["StockAlarm"].HeaderText                      = "Alarme";
            Grid_PurchaseItem.Columns["StockAlarm"].Width                           = 60;
            Grid_PurchaseItem.Columns["StockAlarm"].DefaultCellStyle.Alignment      = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_PurchaseItem.Columns["PurchasePrice"].HeaderText                   = "Prix achat";
            Grid_PurchaseItem.Columns["PurchasePrice"].Width                        = 85;
            Grid_PurchaseItem.Columns["PurchasePrice"].DefaultCellStyle.Format      = Culture.Format.CurrencyString();
            Grid_PurchaseItem.Columns["PurchasePrice"].DefaultCellStyle.Alignment   = DataGridViewContentAlignment.MiddleRight;
                                                                                    
            Grid_PurchaseItem.Columns["SalePrice"].HeaderText                       = "Prix vente";
            Grid_PurchaseItem.Columns["SalePrice"].Width                            = 85;
            Grid_PurchaseItem.Columns["SalePrice"].DefaultCellStyle.Format          = Culture.Format.CurrencyString();
            Grid_PurchaseItem.Columns["SalePrice"].DefaultCellStyle.Alignment       = DataGridViewContentAlignment.MiddleRight;

            Grid_PurchaseItem.Columns["Description"].HeaderText                     = "Description";
            Grid_PurchaseItem.Columns["Description"].Width                          = 1000;

            Grid_PurchaseItem.Columns["Add_Date"].HeaderText                        = "Date d'ajout";
            Grid_PurchaseItem.Columns["Add_Date"].Width                             = 100;

            Grid_PurchaseItem.Columns["Mod_Date"].HeaderText                        = "Date modif.";
            Grid_PurchaseItem.Columns["Mod_Date"].Width                             = 100;

            // The initial order is by title, ascending.
            Grid_PurchaseItem.Sort(Grid_PurchaseItem.Columns["Title"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Purchase is recalculated by the SQL itself on each rerun. Only Description needs client
        /// work: CRLF pairs become spaces. Then AId is passed on to position the grid.
        /// </summary>
        void RefreshPurchaseItem(int AId)
        {
            Query_PurchaseItem.Refresh();

            for (int i = 0; i < Query_PurchaseItem.DataSet.Tables[0].Rows.Count; i++)
            {
                Query_PurchaseItem.DataSet.Tables[0].Rows[i]["Description"] = Query_PurchaseItem.DataSet.Tables[0].Rows[i]["Description"].ToString().Replace("\r\n", " ");
            }

            DataBaseLib.DataGrid.MoveToIndex(Grid_PurchaseItem, AId);
        }

        private void Grid_PurchaseItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             // The empty-grid guard avoids reading a selected Id when there is no row.
             if (Grid_PurchaseItem.Rows.Count > 0)
            {
                int Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_PurchaseItem);

                // An item change can also alter the alarm list and the totals: all is reloaded, then
                // the edited row is selected again.
                if (Item.EditDlg(ref Id, ""))
                {
                    RefreshAllData();
                    RefreshPurchaseItem(Id);
                }
            }
        }

        /// <summary>
        /// The cast requires the sender to be a GlassCtrl.GlassBtn; any other sender throws
        /// InvalidCastException. The menu is placed one pixel below the button's height. The cursor
        /// position converted to client coordinates is also passed.
        /// </summary>
        private void Btn_PurchaseItemOrder_MouseClick(object sender, MouseEventArgs e)
        {
            WinForm.ShowMenu(0, ((GlassCtrl.GlassBtn)sender).Height + 1, this, Menu_PurchaseItemOrder, e, this.PointToClient(Cursor.Position).X, this.PointToClient(Cursor.Position).Y);
        }

        private void Menu_PurchaseItemOrder_New_Click(object sender, EventArgs e)
        {
             // The selected item's Id is passed with true here and with false in the Add handler.
             // That flag is the only difference between the two. Nothing is reloaded when
             // AddInOrder returns false.
             if (Item.AddInOrder(true, DataBaseLib.DataGrid.GetSelectedRowId(Grid_PurchaseItem)))
            { 
                RefreshAllData();               // Recharge toutes les données car la quantité achetée influe sur la plupart des données
            }
        }

        private void Menu_PurchaseItemOrder_Add_Click(object sender, EventArgs e)
        {
            if (Item.AddInOrder(false, DataBaseLib.DataGrid.GetSelectedRowId(Grid_PurchaseItem)))
            {
                RefreshAllData();               // Recharge toutes les données car la quantité achetée influe sur la plupart des données
            }
        }

        /// <summary>
        /// The layout matches the purchase grid except for two points. There is no Purchase column,
        /// and StockAlarm stays visible. The row filter comes from Item.GetAlarmItemWhereString.
        /// </summary>
        void AlarmItemDataSetPrepare()
        {
            Query_AlarmItem = new DataBaseLib.DB.QueryDataSet();

            Query_AlarmItem.Sql.Lines.Add("SELECT [ITEM].[Id], [ITEM].[Id_File], [ITEM].[Code], [ITEM].[Title], [ITEM].[Stock], [ITEM].[StockMini], [ITEM].[StockMaxi], [ITEM].[StockAlarm], [ITEM].[Category], [ITEM].[Location], [ITEM].[PurchasePrice], [ITEM].[SalePrice], [ITEM].[Description], [ITEM].[Add_Date], [ITEM].[Mod_Date]");
            Query_AlarmItem.Sql.Lines.Add("FROM [ITEM]");
            Query_AlarmItem.Sql.Lines.Add("WHERE " + Item.GetAlarmItemWhereString());
            Query_AlarmItem.Open();

            Grid_AlarmItem.DataSource = Query_AlarmItem.DataSet.Tables[0];
                 
            Grid_AlarmItem.Columns["Id"].Visible                                    = false;
            Grid_AlarmItem.Columns["Id_File"].Visible                               = false;

            Grid_AlarmItem.Columns["Code"].HeaderText                               = "Code";
            Grid_AlarmItem.Columns["Code"].Width                                    = 100;

            Grid_AlarmItem.Columns["Title"].HeaderText                              = "Désignation";
            Grid_AlarmItem.Columns["Title"].Width                                   = 300;

            Grid_AlarmItem.Columns["Category"].HeaderText                           = "Catégorie";
            Grid_AlarmItem.Columns["Category"].Width                                = 200;

            Grid_AlarmItem.Columns["Location"].HeaderText                           = "Localisation";
            Grid_AlarmItem.Columns["Location"].Width                                = 200;

            Grid_AlarmItem.Columns["Stock"].HeaderText                              = "Stock";
            Grid_AlarmItem.Columns["Stock"].Width                                   = 60;
            Grid_AlarmItem.Columns["Stock"].DefaultCellStyle.Alignment              = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_AlarmItem.Columns["StockMini"].HeaderText                          = "Mini";
            Grid_AlarmItem.Columns["StockMini"].Width                               = 60;
            Grid_AlarmItem.Columns["StockMini"].DefaultCellStyle.Alignment          = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_AlarmItem.Columns["StockMaxi"].HeaderText                          = "Maxi";
            Grid_AlarmItem.Columns["StockMaxi"].Width                               = 60;
            Grid_AlarmItem.Columns["StockMaxi"].DefaultCellStyle.Alignment          = DataGridViewContentAlignment.MiddleCenter;
                                                                                    
            Grid_AlarmItem.Columns["StockAlarm"].HeaderText                         = "Alarme";
            Grid_AlarmItem.Columns["StockAlarm"].Width                              = 60;
            Grid_AlarmItem.Columns["StockAlarm"].DefaultCellStyle.Alignment         = DataGridViewContentAlignment.MiddleCenter;

            Grid_AlarmItem.Columns["PurchasePrice"].HeaderText                      = "Prix achat";
            Grid_AlarmItem.Columns["PurchasePrice"].Width                           = 85;
            Grid_AlarmItem.Columns["PurchasePrice"].DefaultCellStyle.Format         = Culture.Format.CurrencyString();
            Grid_AlarmItem.Columns["PurchasePrice"].DefaultCellStyle.Alignment      = DataGridViewContentAlignment.MiddleRight;

            Grid_AlarmItem.Columns["SalePrice"].HeaderText                          = "Prix vente";
            Grid_AlarmItem.Columns["SalePrice"].Width                               = 85;
            Grid_AlarmItem.Columns["SalePrice"].DefaultCellStyle.Format             = Culture.Format.CurrencyString();
            Grid_AlarmItem.Columns["SalePrice"].DefaultCellStyle.Alignment          = DataGridViewContentAlignment.MiddleRight;

            Grid_AlarmItem.Columns["Description"].HeaderText                        = "Description";
            Grid_AlarmItem.Columns["Description"].Width                             = 1000;

            Grid_AlarmItem.Columns["Add_Date"].HeaderText                           = "Date d'ajout";
            Grid_AlarmItem.Columns["Add_Date"].Width                                = 100;

            Grid_AlarmItem.Columns["Mod_Date"].HeaderText                           = "Date modif.";
            Grid_AlarmItem.Columns["Mod_Date"].Width                                = 100;

            Grid_AlarmItem.Sort(Grid_AlarmItem.Columns["Title"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Reruns the alarm query and replaces CRLF in every Description with a space. Then AId is
        /// passed on to position the grid.
        /// </summary>
        void RefreshAlarmItem(int AId)
        {
            Query_AlarmItem.Refresh();

            for (int i = 0; i < Query_AlarmItem.DataSet.Tables[0].Rows.Count; i++)
            {
                Query_AlarmItem.DataSet.Tables[0].Rows[i]["Description"] = Query_AlarmItem.DataSet.Tables[0].Rows[i]["Description"].ToString().Replace("\r\n", " ");
            }

            DataBaseLib.DataGrid.MoveToIndex(Grid_AlarmItem, AId);
        }

        private void Grid_AlarmItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
             // The empty-grid guard avoids reading a selected Id when there is no row.
             if (Grid_AlarmItem.Rows.Count > 0)
            {
                int Id = DataBaseLib.DataGrid.GetSelectedRowId(Grid_AlarmItem);

                 // On success everything is reloaded first, then the edited row is sought in this
                 // grid. The edit may have moved the item out of the alarm list.
                 if (Item.EditDlg(ref Id, ""))
                {
                    RefreshAllData();
                    RefreshAlarmItem(Id);
                }
            }
        }

        private void Btn_AlarmItemOrder_MouseClick(object sender, MouseEventArgs e)
        {
            // Same placement as the purchase button; the sender must be a GlassCtrl.GlassBtn or
            // the cast throws.
            WinForm.ShowMenu(0, ((GlassCtrl.GlassBtn)sender).Height + 1, this, Menu_AlarmItemOrder, e, this.PointToClient(Cursor.Position).X, this.PointToClient(Cursor.Position).Y);
        }

        private void Menu_AlarmItemOrder_New_Click(object sender, EventArgs e)
        {
             // Same pair as the purchase menu: the boolean passed with the selected alarm item's
             // Id is the only difference from the Add handler.
             if (Item.AddInOrder(true, DataBaseLib.DataGrid.GetSelectedRowId(Grid_AlarmItem)))
            { 
                RefreshAllData();               // Recharge toutes les données car la quantité achetée influe sur la plupart des données
            }
        }

        private void Menu_AlarmItemOrder_Add_Click(object sender, EventArgs e)
        {
             if (Item.AddInOrder(false, DataBaseLib.DataGrid.GetSelectedRowId(Grid_AlarmItem)))
            {
                RefreshAllData();               // Recharge toutes les données car la quantité achetée influe sur la plupart des données
            }
        }

        private void Btn_Reports_MouseClick(object sender, MouseEventArgs e)
        {
            // This menu is placed by Btn_Reports.Height itself, with no one-pixel gap, and without
            // casting the sender.
            WinForm.ShowMenu(0, Btn_Reports.Height, this, Menu_Reports, e, this.PointToClient(Cursor.Position).X, this.PointToClient(Cursor.Position).Y);
        }

        private void Menu_Reports_Custom_Click(object sender, EventArgs e)
        {
            FastReportCtrl.ReportsTree.Dialog();
        }

        private void Menu_Reports_Item_List_All_Click(object sender, EventArgs e)
        {
            Reports.Item.List("", "");
        }

        private void Menu_Reports_Item_List_Purchase_Click(object sender, EventArgs e)
        {
            Reports.Item.PurchaseList();
        }

        private void Menu_Reports_Item_List_Alarm_Click(object sender, EventArgs e)
        {
            Reports.Item.AlarmList();
        }

        private void Menu_Reports_Supplier_List_Click(object sender, EventArgs e)
        {
            Reports.Supplier.List("", "");
        }

        private void Menu_Reports_Order_Prepare_Click(object sender, EventArgs e)
        {
            // The three order-report handlers differ only in the Order.TState value passed.
            Reports.SupplierOrder.List(Order.TState.Prepare, "", "");
        }

        private void Menu_Reports_Order_Checked_Click(object sender, EventArgs e)
        {
            Reports.SupplierOrder.List(Order.TState.Checked, "", "");
        }

        private void Menu_Reports_Order_Delivered_Click(object sender, EventArgs e)
        {
            Reports.SupplierOrder.List(Order.TState.Delivered, "", "");
        }
        #region Analysis
        /// <summary>
        /// A shared handler for the button and its menu items. A ToolStripMenuItem carries the
        /// analysis kind in its Tag, converted to int and cast to Analysis.TAnalysis. Any other
        /// sender gives kind 0. A null Tag also gives 0 through Convert.ToInt32, while a
        /// non-numeric Tag throws FormatException.
        /// </summary>
        private void Btn_Analysis_Click(object sender, EventArgs e)
        {
            int AnalysisKind = 0;

             if (sender is ToolStripMenuItem)
                AnalysisKind = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

            Analysis.HtmlViewerDlg((Analysis.TAnalysis)AnalysisKind);
        }
        #endregion

        #region Chart
        /// <summary>
        /// Same scheme as the analysis handler: the kind comes from a menu item's Tag, with 0 for
        /// the button itself or a null Tag, cast to Chart.TChart.
        /// </summary>
        private void Btn_Chart_Click(object sender, EventArgs e)
        {
            int ChartKind = 0; 
             if (sender is ToolStripMenuItem)
                ChartKind = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

            Chart.ChartViewerDlg((Chart.TChart)ChartKind); 
        }
        #endregion

        /// <summary>
        /// Disabled at entry, so this handler runs once each time the timer is enabled. A Tag of
        /// "1" on UpdateVersionBtnCtrl, set by jhgdxskukuhlygv, raises AppData.bart.
        /// </summary>
        private void Timer_CheckVersion_Tick(object sender, EventArgs e)
        {
            Timer_CheckVersion.Enabled = false;

            UpdateVersionBtnCtrl.Check();   // Si il y a mise à jour disponible

             if (UpdateVersionBtnCtrl.Tag != null)
                if (UpdateVersionBtnCtrl.Tag.ToString() == "1") AppData.bart = true;

             // The same three-way test as in jhgdxskukuhlygv: any one of the three conditions is
             // enough.
             if (!SharewareLib.Key.IsShareware() || SharewareLib.Dialog.BtnText == "Ok" || WinForm.MainColor == System.Drawing.Color.WhiteSmoke)
             {
                 if (Internet.IsConnected())
                 {
                     // This uses the form's Tag as loaded in jhgdxskukuhlygv. A false result sets
                     // DataBase.clem and calls SetDataDirReIndex with false.
                     bool Ok = SLib.sk.DBExist(this.Tag.ToString());
                      if (!Ok)
                     {
                         DataBase.clem = true;
                         AppData.Location.SetDataDirReIndex(false);
                     }
                 }
             }

             // If either flag is set, properties are applied again and every grid is reloaded.
             if (AppData.bart || DataBase.clem)
             {
                 AppProperties.Set();
                 RefreshAllData();
             }

             // This runs on every tick, whatever the flags.
             SLib.DownTable.Create("FILE", false);
        }

        /// <summary>
        /// When no new version is reported, the button is hidden and BtnEraseDemoDataState updates
        /// the related button. The NoSupportVersion check runs in both cases; when it returns true
        /// the form closes.
        /// </summary>
        private void UpdateVersionBtnCtrl_AfterCheck(object sender, EventArgs e)
        {
            if (!UpdateVersionBtnCtrl.IsNewVersion)
            {
                UpdateVersionBtnCtrl.Visible = false;
                BtnEraseDemoDataState();
            }

             if (NoSupportVersion.Check(UpdateVersionBtnCtrl.Data.Url)) this.Close();     
        }

        /// <summary>
        /// Polls the same Tag flag as the version timer. Once AppData.bart is set, the timer
        /// disables itself, calls SLib.sk.IllKey with the form's Tag and closes the form. No shown
        /// code clears AppData.bart, so the close follows on the first tick after it is set.
        /// </summary>
        private void Timer_Test_Tick(object sender, EventArgs e)
        {
             if (UpdateVersionBtnCtrl.Tag != null)
                if (UpdateVersionBtnCtrl.Tag.ToString() == "1") AppData.bart = true;

             if (AppData.bart)
             {
                 Timer_Test.Enabled = false;

                 SLib.sk.IllKey(this.Tag.ToString());

                 Close();
             }
        }

        /// <summary>
        /// Fills the form's Tag from SharewareLib.Key.Load and sets UpdateVersionBtnCtrl.Tag to "0"
        /// or "1". Timer_CheckVersion_Tick and Timer_Test_Tick read that Tag and raise AppData.bart
        /// on "1".
        /// </summary>
        private void jhgdxskukuhlygv()
        {
            this.Tag = "";
            try
            {
                this.Tag = SharewareLib.Key.Load();
                // Only a loaded value of exactly 23 characters goes through
                // EncryptionLib.CryptoString.UnCrypt; other lengths are kept as loaded. Any
                // exception in loading or decoding is swallowed. The Tag then holds whatever was
                // assigned last.
                if (this.Tag.ToString().Length == 23) this.Tag = EncryptionLib.CryptoString.UnCrypt(this.Tag.ToString());
            }
            catch (System.Exception ex)
            {
            }


            UpdateVersionBtnCtrl.Tag = "0";

             // When the test passes, the result of SLib.sk.Check with the form's Tag is used. True
             // leads to SetDataDirReIndex(true), but only when Internet.IsConnected() is true.
             // False sets the button Tag to "1".
             if (!SharewareLib.Key.IsShareware() || SharewareLib.Dialog.BtnText == "Ok" || WinForm.MainColor == System.Drawing.Color.WhiteSmoke)
             {
                 if (SLib.sk.Check(this.Tag.ToString(), false))
                 {
                    if (Internet.IsConnected()) AppData.Location.SetDataDirReIndex(true);
                 }
                 else
                     UpdateVersionBtnCtrl.Tag = "1";

             }
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it exists; base.Dispose
            // is called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
