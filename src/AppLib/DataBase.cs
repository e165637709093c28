/*
 * Creates the database on first start and fills it with a demonstration set, and resets empty item
 * quantities and prices to zero. Prepare stops at once when the database file exists, so the
 * demonstration rows are written only on the run that creates it. They go under the FILE row
 * numbered by AppData.Id_File, with Demo set to 1, which Data.IsDemoDataBase reads and
 * Data.DeleteAll clears. Rows are linked through the ids DB.Insert returns, kept in arrays in the
 * order of their source lists, so later inserts can point at suppliers, items and orders.
 */
using System;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Préparation de la base de données de l'application
    /// </summary>
    public static class DataBase
    {
        /// <summary>
        /// Base de démonstration
        /// </summary>
        public static bool DM { get; set; }

        public static bool clem { get; set; }

        /// <summary>
        /// Premier démarrage : crée la base avec les données de démonstration
        /// </summary>
        public static void Prepare()
        {
            // An existing file means setup has already run; without this return, each start would
            // insert the demonstration rows again.
            if (System.IO.File.Exists(DB.FileName)) return;
            DB.Initialization();
            DataBaseLib.UpDate.Execute();
            // DemoData runs last, after initialization and the library update, so it writes into
            // the database those two calls have prepared.
            DemoData();
        }

        /// <summary>
        /// Remet à zéro les quantités et prix restés vides (lignes importées ou anciennes)
        /// </summary>
        public static void UpDate()
        {
            // Each column gets its own statement that touches only NULL cells, so values already
            // set are kept and a second run changes nothing.
            foreach (string Column in new[] { "Stock", "StockMini", "StockMaxi", "StockAlarm", "PurchasePrice", "SalePrice" })
                DB.Execute("UPDATE [ITEM] SET [" + Column + "]=0 WHERE [" + Column + "] IS NULL");
        }

        /// <summary>
        /// Données de démonstration : une entreprise, des fournisseurs, des catégories et
        /// localisations, des articles dans les trois états, des commandes dans chaque état et
        /// des mouvements
        /// </summary>
        static void DemoData()
        {
            // Every row inserted below carries this file id; the FILE row itself is written first,
            // with Demo = 1.
            int File                                        = AppData.Id_File;
            DateTime Now                                    = DateTime.Now;
            DB.Execute("INSERT INTO [FILE] ([Id], [Title], [Demo]) VALUES (@p0, @p1, 1)", File, "Démonstration");
            DB.Execute("INSERT INTO [COMPANY] ([Id_File], [CompanyName], [Address], [ZipCode], [City], [Country], [Phone], [Email], [Add_Date], [Mod_Date]) VALUES (@p0, 'Quincaillerie Démo', '12 rue des Artisans', '69000', 'Lyon', 'France', '04 00 00 00 00', 'contact@quincaillerie-demo.example', @p1, @p1)", File, Now);
            // Supplier i gets customer number CL-(100+i), for example CL-102 for the third; the
            // orders below build the same text from SupplierIndex, so each order carries its
            // supplier's number.
            int[] Suppliers                                 = new int[3];
            string[] SupplierNames                          = { "Outillage Pro", "Visserie Lyonnaise", "Peintures du Rhône" };
            for (int i = 0; i < 3; i++)
                Suppliers[i]                                = DB.Insert("INSERT INTO [SUPPLIER] ([Id_File], [CompanyName], [Contact], [City], [Country], [CustomerNo], [Add_Date], [Mod_Date]) VALUES (@p0, @p1, 'Service commercial', 'Lyon', 'France', @p2, @p3, @p3)", File, SupplierNames[i], "CL-" + (100 + i).ToString(), Now);
            foreach (string Title in new[] { "Outillage", "Visserie", "Peinture" })
            {
                // Each title becomes a root category (parent 0) with one child, named after it
                // plus " divers", so the tree has two levels.
                int Parent                                  = DB.Insert("INSERT INTO [CATEGORY] ([Id_File], [Id_Parent], [Title]) VALUES (@p0, 0, @p1)", File, Title);
                DB.Execute("INSERT INTO [CATEGORY] ([Id_File], [Id_Parent], [Title]) VALUES (@p0, @p1, @p2)", File, Parent, Title + " divers");
            }
            // Locations stay flat: all three are roots.
            foreach (string Title in new[] { "Magasin", "Réserve", "Rayon A" }) DB.Execute("INSERT INTO [LOCATION] ([Id_File], [Id_Parent], [Title]) VALUES (@p0, 0, @p1)", File, Title);
            // Code, titre, fournisseur, stock, mini, maxi, alarme, catégorie, localisation, prix d'achat, prix de vente
            object[,] Items =
            {
                { "MAR-01", "Marteau de menuisier",  0, 25, 5, 30, 2, "Outillage", "Magasin", 8.5,  14.9 },
                { "TOU-02", "Tournevis plat 5 mm",   0, 3,  5, 20, 1, "Outillage", "Rayon A", 2.1,  4.5  },
                { "PER-03", "Perceuse sans fil",     0, 1,  2, 6,  1, "Outillage", "Réserve", 59,   99   },
                { "VIS-04", "Vis à bois 4x40 (100)", 1, 40, 10, 60, 5, "Visserie", "Rayon A", 3.2,  6.9  },
                { "CHE-05", "Chevilles 8 mm (50)",   1, 4,  10, 40, 5, "Visserie", "Rayon A", 2.4,  5.5  },
                { "PEI-06", "Peinture blanche 2,5 L", 2, 12, 4, 20, 2, "Peinture", "Réserve", 18,   32   },
                { "ROU-07", "Rouleau laqueur",       2, 2,  3, 15, 2, "Peinture", "Magasin", 3.9,  7.9  },
            };
            // ItemIds[i] holds the row id of Items row i; column 2 of Items is an index into
            // Suppliers, not a supplier id.
            int[] ItemIds                                   = new int[Items.GetLength(0)];
            for (int i = 0; i < Items.GetLength(0); i++)
            {
                ItemIds[i]                                  = DB.Insert("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Id_Supplier], [Stock], [StockMini], [StockMaxi], [StockAlarm], [Category], [Location], [PurchasePrice], [SalePrice], [Description], [Add_Date], [Mod_Date]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, '', @p12, @p12)",
                                                                File, Items[i, 0], Items[i, 1], Suppliers[(int)Items[i, 2]], Items[i, 3], Items[i, 4], Items[i, 5], Items[i, 6], Items[i, 7], Items[i, 8], Items[i, 9], Items[i, 10], Now);
            }
            // A sale of 3 hammers ten days ago, at the hammer's sale price, with no order
            // (Id_Order 0).
            DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity], [Price], [Id_Order], [Comment]) VALUES (@p0, @p1, @p2, -3, 14.9, 0, 'Vente comptoir')", File, ItemIds[0], Now.AddDays(-10));
            // Une commande dans chaque état : en préparation (qui couvre le besoin du rouleau, en alerte sans être à acheter), en cours de livraison (partielle), livrée
            int[] States                                    = { (int)Order.TState.Prepare, (int)Order.TState.Checked, (int)Order.TState.Delivered };
            // Index i picks order i's supplier, item and delivered quantity; with quantities 13, 4
            // and 20, the roller (stock 2, maxi 15) has 13 undelivered, so 15 - 2 - 13 = 0 to buy;
            // the drill has 1 of 4 received; the screws have all 20 received.
            int[] SupplierIndex                             = { 2, 0, 1 };
            int[] ItemIndex                                 = { 6, 2, 3 };
            int[] Delivered                                 = { 0, 1, 20 };
            for (int i = 0; i < 3; i++)
            {
                // Orders are dated 20, 15 and 10 days ago (-20 + 5i) and numbered CDE-1 to CDE-3.
                int IdOrder                                 = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [Id_Supplier], [OrderDate], [OrderNo], [CustomerNo], [ShippingCost], [Description], [Comment], [State]) VALUES (@p0, @p1, @p2, @p3, @p4, 9.9, '', 'Commande de démonstration', @p5)",
                                                                File, Suppliers[SupplierIndex[i]], Now.AddDays(-20 + 5 * i), "CDE-" + (1 + i).ToString(), "CL-" + (100 + SupplierIndex[i]).ToString(), States[i]);
                int Quantity                                = new[] { 13, 4, 20 }[i];
                // The line price is the item's purchase price (column 9 of Items).
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, @p2, @p3, @p4)", IdOrder, ItemIds[ItemIndex[i]], Quantity, Delivered[i], Items[ItemIndex[i], 9]);
                // Only received quantities become movements, dated three days ago and linked to
                // their order; the order in preparation adds none.
                if (Delivered[i] > 0) DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity], [Price], [Id_Order], [Comment]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 'Livraison')", File, ItemIds[ItemIndex[i]], Now.AddDays(-3), Delivered[i], Items[ItemIndex[i], 9], IdOrder);
            }
            // Stock initial : le stock actuel, moins ce qui a été livré, plus ce qui a été vendu
            DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity], [Price], [Id_Order], [Comment]) SELECT [ITEM].[Id_File], [ITEM].[Id], @p0, [ITEM].[Stock] - COALESCE(SUM([MOVEMENT].[Quantity]), 0), [ITEM].[PurchasePrice], 0, 'Stock initial' FROM [ITEM] LEFT JOIN [MOVEMENT] ON [MOVEMENT].[Id_Item] = [ITEM].[Id] WHERE [ITEM].[Id_File]=@p1 GROUP BY [ITEM].[Id]", Now.AddDays(-60), File);
        }
    }
}
