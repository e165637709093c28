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

        public static bool AddInOrder(bool ANew, int AId)
        {
            throw new NotImplementedException();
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
