using System;
using AppLib;

namespace ReportLib
{
    /// <summary>
    /// Rapports imprimables, remis au moteur de rapports
    /// </summary>
    public static class Reports
    {
        public static class Item
        {
            public static void List(string AFilter, string ASort)
            {
                throw new NotImplementedException();
            }

            public static void PurchaseList()
            {
                throw new NotImplementedException();
            }

            public static void AlarmList()
            {
                throw new NotImplementedException();
            }
        }

        public static class Supplier
        {
            public static void List(string AFilter, string ASort)
            {
                throw new NotImplementedException();
            }
        }

        public static class SupplierOrder
        {
            public static void List(Order.TState AState, string AFilter, string ASort)
            {
                throw new NotImplementedException();
            }
        }
    }
}
