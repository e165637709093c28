using System;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Commandes fournisseurs
    /// </summary>
    public static class Order
    {
        /// <summary>
        /// Etat d'une commande, tel qu'enregistré dans ORDERS.State
        /// </summary>
        public enum TState { Prepare = 0, Checked = 1, Delivered = 2 }

        public static void ListDlg(TState AState)
        {
            throw new NotImplementedException();
        }

        public static bool EditDlg(ref int Id, TState AState)
        {
            throw new NotImplementedException();
        }

        public static int GetOrderCount(TState AState)
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ORDERS] WHERE [State]=@p0 AND [Id_File]=@p1", (int)AState, AppData.Id_File));
        }

        /// <summary>
        /// Commandes en cours de livraison dont une partie seulement est livrée
        /// </summary>
        public static int GetPartialOrderCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM (SELECT SUM([ORDERSDETAIL].[Quantity]) as Ordered, SUM([ORDERSDETAIL].[Delivered]) as Delivered FROM [ORDERS] JOIN [ORDERSDETAIL] ON [ORDERSDETAIL].[Id_Order] = [ORDERS].[Id] WHERE [ORDERS].[State]=@p0 AND [ORDERS].[Id_File]=@p1 GROUP BY [ORDERS].[Id]) WHERE Delivered > 0 AND Delivered < Ordered", (int)TState.Checked, AppData.Id_File));
        }

        /// <summary>
        /// Montant des lignes de la commande (hors port)
        /// </summary>
        public static decimal GetOrderAmount(int AId)
        {
            return Convert.ToDecimal(DB.Scalar("SELECT COALESCE(SUM([Quantity] * [Price]), 0) FROM [ORDERSDETAIL] WHERE [Id_Order]=@p0", AId));
        }
    }
}
