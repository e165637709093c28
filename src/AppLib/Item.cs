using System;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Modes de la liste des articles
    /// </summary>
    public enum TItemListFormState { Item, Stock }

    /// <summary>
    /// Articles
    /// </summary>
    public static class Item
    {
        /// <summary>
        /// Quantité à acheter : maxi - stock - reste à livrer des commandes non soldées
        /// </summary>
        public static string PurchaseSql
        {
            get { return "[ITEM].[StockMaxi] - [ITEM].[Stock] - COALESCE((SELECT SUM([ORDERSDETAIL].[Quantity] - [ORDERSDETAIL].[Delivered]) FROM [ORDERSDETAIL] LEFT JOIN [ORDERS] ON ([ORDERSDETAIL].[Id_Order] = [ORDERS].[Id]) WHERE [ORDERSDETAIL].[Id_Item]=[ITEM].[Id] AND [ORDERS].[State]<>" + Convert.ToInt32(Order.TState.Delivered).ToString() + "), 0)"; }
        }

        static string PurchaseSelect
        {
            get { return "SELECT [ITEM].[Id], " + PurchaseSql + " as Purchase FROM [ITEM] WHERE "; }
        }

        public static void ListDlg(TItemListFormState AState)
        {
            throw new NotImplementedException();
        }

        public static bool EditDlg(ref int Id, string ACode)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Commande l'article AId à son fournisseur pour sa quantité à acheter (au moins 1) : ANew dans une
        /// nouvelle commande en préparation, sinon dans une commande en préparation choisie.
        /// Renvoie true quand une ligne a été ajoutée.
        /// </summary>
        public static bool AddInOrder(bool ANew, int AId)
        {
            System.Data.DataTable Table                     = DB.Select("SELECT [ITEM].[Id_Supplier], [ITEM].[PurchasePrice], " + PurchaseSql + " as Purchase, [SUPPLIER].[CustomerNo] FROM [ITEM] JOIN [SUPPLIER] ON [SUPPLIER].[Id] = [ITEM].[Id_Supplier] WHERE [ITEM].[Id]=@p0", AId);
            if (Table.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Cet article n'a pas de fournisseur : choisissez-le dans la fiche de l'article avant de le commander.", "Commander", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            System.Data.DataRow Row                         = Table.Rows[0];
            int Id_Order;
            if (ANew)
                Id_Order                                    = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [Id_Supplier], [OrderDate], [CustomerNo], [ShippingCost], [State]) VALUES (@p0, @p1, @p2, @p3, 0, @p4)", AppData.Id_File, Row["Id_Supplier"], DateTime.Today, Row["CustomerNo"], (int)Order.TState.Prepare);
            else
            {
                System.Data.DataTable Orders                = DB.Select("SELECT [Id], [OrderDate] as [Date], [OrderNo] as [N° Commande], [Comment] as [Commentaires] FROM [ORDERS] WHERE [Id_File]=@p0 AND [Id_Supplier]=@p1 AND [State]=@p2 ORDER BY [OrderDate]", AppData.Id_File, Row["Id_Supplier"], (int)Order.TState.Prepare);
                if (Orders.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Aucune commande en préparation pour le fournisseur de cet article.", "Commander", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
                CommonForm.GridDlg Dlg                      = new CommonForm.GridDlg("Ajouter à une commande en préparation", () => Orders);
                Dlg.AddButton("Ajouter à cette commande", null).DialogResult = System.Windows.Forms.DialogResult.OK;
                Dlg.Grid.CellDoubleClick                    += (s, e) => { if (e.RowIndex >= 0) Dlg.DialogResult = System.Windows.Forms.DialogResult.OK; };
                if (Dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK || Dlg.SelectedId < 0) return false;
                Id_Order                                    = Dlg.SelectedId;
            }
            int Quantity                                    = Math.Max(1, Convert.ToInt32(Row["Purchase"]));
            if (DB.Execute("UPDATE [ORDERSDETAIL] SET [Quantity]=[Quantity]+@p0 WHERE [Id_Order]=@p1 AND [Id_Item]=@p2", Quantity, Id_Order, AId) == 0)
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, @p2, 0, @p3)", Id_Order, AId, Quantity, Row["PurchasePrice"]);
            return true;
        }

        public static string GetPurchaseItemWhereString()
        {
            return "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [ITEM].[Stock] <= [ITEM].[StockMini] AND Purchase > 0";
        }

        public static string GetAlarmItemWhereString()
        {
            return "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [ITEM].[Stock] <= [ITEM].[StockAlarm]";
        }

        public static int GetPurchaseItemCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")"));
        }

        public static int GetPurchaseItemQuantity()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COALESCE(SUM(Purchase), 0) FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")"));
        }

        public static int GetAlarmItemCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE " + GetAlarmItemWhereString()));
        }

        public static int GetOkItemCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE [ITEM].[Id_File]=@p0 AND [ITEM].[Id] NOT IN (SELECT [Id] FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")) AND NOT (" + GetAlarmItemWhereString() + ")", AppData.Id_File));
        }
    }
}
