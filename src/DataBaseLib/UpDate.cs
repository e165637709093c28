using System;

namespace DataBaseLib
{
    /// <summary>
    /// Création et mise à jour du schéma de la base
    /// </summary>
    public static class UpDate
    {
        /// <summary>
        /// IF NOT EXISTS makes each statement do nothing on an existing table. A column added here
        /// never reaches a table that already exists. [ORDERS] avoids the SQL keyword ORDER. In
        /// SQLite, an INTEGER PRIMARY KEY Id is the row id and is assigned on insert.
        /// </summary>
        static readonly string[] Tables =
        {
            "CREATE TABLE IF NOT EXISTS [FILE] ([Id] INTEGER PRIMARY KEY, [Title] TEXT, [Demo] INTEGER DEFAULT 0)",
            "CREATE TABLE IF NOT EXISTS [COMPANY] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [CompanyName] TEXT, [Address] TEXT, [ZipCode] TEXT, [City] TEXT, [Country] TEXT, [Phone] TEXT, [Fax] TEXT, [Email] TEXT, [WebSite] TEXT, [Comment] TEXT, [Add_Date] DATETIME, [Mod_Date] DATETIME)",
            "CREATE TABLE IF NOT EXISTS [SUPPLIER] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [CompanyName] TEXT, [Contact] TEXT, [Address] TEXT, [ZipCode] TEXT, [City] TEXT, [Country] TEXT, [Phone] TEXT, [Fax] TEXT, [Email] TEXT, [WebSite] TEXT, [CustomerNo] TEXT, [Comment] TEXT, [Add_Date] DATETIME, [Mod_Date] DATETIME)",
            "CREATE TABLE IF NOT EXISTS [ITEM] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [Id_Supplier] INTEGER, [Code] TEXT, [Title] TEXT, [Stock] INTEGER DEFAULT 0, [StockMini] INTEGER DEFAULT 0, [StockMaxi] INTEGER DEFAULT 0, [StockAlarm] INTEGER DEFAULT 0, [Category] TEXT, [Location] TEXT, [PurchasePrice] REAL DEFAULT 0, [SalePrice] REAL DEFAULT 0, [Description] TEXT, [Add_Date] DATETIME, [Mod_Date] DATETIME)",
            "CREATE TABLE IF NOT EXISTS [CATEGORY] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [Id_Parent] INTEGER DEFAULT 0, [Title] TEXT)",
            "CREATE TABLE IF NOT EXISTS [LOCATION] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [Id_Parent] INTEGER DEFAULT 0, [Title] TEXT)",
            "CREATE TABLE IF NOT EXISTS [MOVEMENT] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [Id_Item] INTEGER, [MoveDate] DATETIME, [Quantity] INTEGER, [Price] REAL DEFAULT 0, [Id_Order] INTEGER DEFAULT 0, [Comment] TEXT)",
            "CREATE TABLE IF NOT EXISTS [ORDERS] ([Id] INTEGER PRIMARY KEY, [Id_File] INTEGER, [Id_Supplier] INTEGER, [OrderDate] DATETIME, [OrderNo] TEXT, [CustomerNo] TEXT, [ShippingCost] REAL DEFAULT 0, [Description] TEXT, [Comment] TEXT, [State] INTEGER DEFAULT 0)",
            "CREATE TABLE IF NOT EXISTS [ORDERSDETAIL] ([Id] INTEGER PRIMARY KEY, [Id_Order] INTEGER, [Id_Item] INTEGER, [Quantity] INTEGER DEFAULT 0, [Delivered] INTEGER DEFAULT 0, [Price] REAL DEFAULT 0)",
            "CREATE TABLE IF NOT EXISTS [USERLOG] ([Id] INTEGER PRIMARY KEY, [Add_Date] DATETIME, [Mod_Date] DATETIME, [Title] TEXT, [Password] TEXT, [Comment] TEXT, [Img] BLOB, [AutoOpen] INTEGER DEFAULT 0, [Misc01] TEXT, [Misc02] TEXT, [Misc03] TEXT, [Misc04] TEXT, [Misc05] TEXT, [Misc06] TEXT, [Misc07] TEXT, [Misc08] TEXT, [Misc09] TEXT, [Misc10] TEXT, [Misc11] TEXT, [Misc12] TEXT)",
        };

        /// <summary>
        /// Crée les tables manquantes
        /// </summary>
        public static void Execute()
        {
            foreach (string Sql in Tables) DB.Execute(Sql);
        }
    }
}
