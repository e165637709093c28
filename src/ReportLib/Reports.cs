using System;
using System.Data;
using AppLib;
using DataBaseLib;

namespace ReportLib
{
    /// <summary>
    /// Rapports imprimables, remis au moteur de rapports
    /// </summary>
    public static class Reports
    {
        /// <summary>
        /// Colonnes des listes d'articles
        /// </summary>
        const string ItemColumns = "[ITEM].[Code], [ITEM].[Title] as [Désignation], [ITEM].[Category] as [Catégorie], [ITEM].[Location] as [Localisation], [ITEM].[Stock], [ITEM].[StockMini] as [Mini], [ITEM].[StockMaxi] as [Maxi], [ITEM].[StockAlarm] as [Alarme], [ITEM].[PurchasePrice] as [Prix d'achat], [ITEM].[SalePrice] as [Prix de vente]";

        /// <summary>
        /// Table nommée AName, lue par ASql
        /// </summary>
        static DataTable Table(string AName, string ASql, params object[] AParams)
        {
            DataTable Result                                = DB.Select(ASql, AParams);
            Result.TableName                                = AName;
            return Result;
        }

        /// <summary>
        /// Condition AFilter ajoutée (si donnée) et tri ASort, ADefaultSort si vide
        /// </summary>
        static string FilterSort(string AFilter, string ASort, string ADefaultSort)
        {
            return (AFilter == "" ? "" : " AND (" + AFilter + ")") + " ORDER BY " + (ASort == "" ? ADefaultSort : ASort);
        }

        /// <summary>
        /// Remet les tables ATables au moteur, avec le nom de l'entreprise du fichier courant dans le titre, et montre l'aperçu
        /// </summary>
        static void Show(string ATitle, params DataTable[] ATables)
        {
            FastReport.Report Report                        = new FastReport.Report();
            string CompanyName                              = Convert.ToString(DB.Scalar("SELECT [CompanyName] FROM [COMPANY] WHERE [Id_File]=@p0 ORDER BY [Id] LIMIT 1", AppData.Id_File));
            Report.Title                                    = CompanyName == "" ? ATitle : CompanyName + " - " + ATitle;
            Report.SetParameterValue("Date", DateTime.Today.ToShortDateString());
            foreach (DataTable Data in ATables) Report.RegisterData(Data, Data.TableName);
            Report.Show();
        }

        public static class Item
        {
            /// <summary>
            /// Articles du fichier courant répondant à AFilter, triés par ASort (désignation si vide)
            /// </summary>
            public static void List(string AFilter, string ASort)
            {
                Show("Liste des articles", Table("Articles", "SELECT " + ItemColumns + " FROM [ITEM] WHERE [ITEM].[Id_File]=@p0" + FilterSort(AFilter, ASort, "[ITEM].[Title]"), AppData.Id_File));
            }

            /// <summary>
            /// Articles à acheter, avec la quantité à acheter (les règles de la grille des achats)
            /// </summary>
            public static void PurchaseList()
            {
                DataTable Data                              = Table("Articles à acheter", "SELECT " + ItemColumns + ", " + AppLib.Item.PurchaseSql + " as Purchase FROM [ITEM] WHERE " + AppLib.Item.GetPurchaseItemWhereString() + " ORDER BY [ITEM].[Title]");
                Data.Columns["Purchase"].ColumnName         = "Achat";
                Show("Articles à acheter", Data);
            }

            /// <summary>
            /// Articles en alarme (les règles de la grille des alarmes)
            /// </summary>
            public static void AlarmList()
            {
                Show("Articles en alarme", Table("Articles en alarme", "SELECT " + ItemColumns + " FROM [ITEM] WHERE " + AppLib.Item.GetAlarmItemWhereString() + " ORDER BY [ITEM].[Title]"));
            }
        }

        public static class Supplier
        {
            /// <summary>
            /// Fournisseurs du fichier courant répondant à AFilter, triés par ASort (nom si vide)
            /// </summary>
            public static void List(string AFilter, string ASort)
            {
                Show("Liste des fournisseurs", Table("Fournisseurs", "SELECT [SUPPLIER].[CompanyName] as [Fournisseur], [SUPPLIER].[Contact], [SUPPLIER].[Address] as [Adresse], [SUPPLIER].[ZipCode] as [Code postal], [SUPPLIER].[City] as [Ville], [SUPPLIER].[Country] as [Pays], [SUPPLIER].[Phone] as [Téléphone], [SUPPLIER].[Fax], [SUPPLIER].[Email], [SUPPLIER].[CustomerNo] as [N° client] FROM [SUPPLIER] WHERE [SUPPLIER].[Id_File]=@p0" + FilterSort(AFilter, ASort, "[SUPPLIER].[CompanyName]"), AppData.Id_File));
            }
        }

        public static class SupplierOrder
        {
            /// <summary>
            /// Commandes de l'état AState répondant à AFilter, triées par ASort (date si vide) : une table des commandes avec leur montant, une table de leurs lignes
            /// </summary>
            public static void List(Order.TState AState, string AFilter, string ASort)
            {
                string From                                 = " FROM [ORDERS] LEFT JOIN [SUPPLIER] ON [ORDERS].[Id_Supplier] = [SUPPLIER].[Id]";
                string Where                                = " WHERE [ORDERS].[State]=@p0 AND [ORDERS].[Id_File]=@p1" + FilterSort(AFilter, ASort, "[ORDERS].[OrderDate], [ORDERS].[Id]");
                DataTable Orders                            = Table("Commandes", "SELECT [ORDERS].[Id] as [N°], [ORDERS].[OrderDate] as [Date], [ORDERS].[OrderNo] as [N° commande], [SUPPLIER].[CompanyName] as [Fournisseur], [ORDERS].[Description], [ORDERS].[ShippingCost] as [Port]" + From + Where, (int)AState, AppData.Id_File);
                DataTable Lines                             = Table("Lignes", "SELECT [ORDERS].[Id] as [N°], [ITEM].[Code], [ITEM].[Title] as [Désignation], [ORDERSDETAIL].[Quantity] as [Quantité], [ORDERSDETAIL].[Delivered] as [Livré], [ORDERSDETAIL].[Price] as [Prix], ROUND([ORDERSDETAIL].[Quantity] * [ORDERSDETAIL].[Price], 2) as [Montant]" + From + " JOIN [ORDERSDETAIL] ON [ORDERSDETAIL].[Id_Order] = [ORDERS].[Id] LEFT JOIN [ITEM] ON [ORDERSDETAIL].[Id_Item] = [ITEM].[Id]" + Where + ", [ORDERSDETAIL].[Id]", (int)AState, AppData.Id_File);
                Orders.Columns.Add("Montant", typeof(decimal));
                foreach (DataRow Row in Orders.Rows) Row["Montant"] = Order.GetOrderAmount(Convert.ToInt32(Row["N°"]));
                Show(new[] { "Commandes en préparation", "Commandes en cours", "Commandes archivées" }[(int)AState], Orders, Lines);
            }
        }
    }
}
