/*
 * Lists the item fields offered for export, each as a label and the SQL column expression it
 * reads, joined by "=".
 */
using System;

namespace AppLib
{
    /// <summary>
    /// Exportations
    /// </summary>
    public static class Export
    {
        public static class Items
        {
            /// <summary>
            /// Champs exportables d'un article, "Libellé=Colonne"
            /// </summary>
            public static string[] FieldsList
            {
                get
                {
                    // Each get builds a new array; the last entry reads [SUPPLIER], so a query
                    // that uses these expressions needs SUPPLIER joined to ITEM.
                    return new[] { "Code=[ITEM].[Code]", "Désignation=[ITEM].[Title]", "Stock=[ITEM].[Stock]", "Stock mini=[ITEM].[StockMini]", "Stock maxi=[ITEM].[StockMaxi]", "Stock alarme=[ITEM].[StockAlarm]",
                                   "Catégorie=[ITEM].[Category]", "Localisation=[ITEM].[Location]", "Prix d'achat=[ITEM].[PurchasePrice]", "Prix de vente=[ITEM].[SalePrice]", "Description=[ITEM].[Description]", "Fournisseur=[SUPPLIER].[CompanyName]" };
                }
            }
        }
    }
}
