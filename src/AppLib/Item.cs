/*
 * Manages the items of the current file: a grid that either edits items or records stock entries
 * and exits, the item form, ordering an item from its supplier, and counts of items to buy, in
 * alarm or fine. The lists and counts are limited to AppData.Id_File. PurchaseSql is the shared
 * quantity-to-buy expression; PurchaseSelect exposes it as a Purchase column, the where strings
 * filter on that column, and the counters and AddInOrder read it. A stock move writes a MOVEMENT
 * row and shifts ITEM.Stock by the same signed quantity, while the item form sets Stock directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonForm;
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
            // The text ends in "WHERE ", so a condition must be appended; the Purchase alias is
            // what GetPurchaseItemWhereString filters on.
            get { return "SELECT [ITEM].[Id], " + PurchaseSql + " as Purchase FROM [ITEM] WHERE "; }
        }

        /// <summary>
        /// Liste des articles du fichier courant : ajout, modification et suppression (Item), entrées et sorties (Stock)
        /// </summary>
        public static void ListDlg(TItemListFormState AState)
        {
            string Sql                                      = "SELECT [ITEM].[Id], [ITEM].[Code], [ITEM].[Title] AS [Désignation], [ITEM].[Category] AS [Catégorie], [ITEM].[Location] AS [Localisation], [ITEM].[Stock], [ITEM].[StockMini] AS [Mini], [ITEM].[StockMaxi] AS [Maxi], [ITEM].[StockAlarm] AS [Alarme], [ITEM].[PurchasePrice] AS [Prix achat], [ITEM].[SalePrice] AS [Prix vente], [SUPPLIER].[CompanyName] AS [Fournisseur] FROM [ITEM] LEFT JOIN [SUPPLIER] ON ([ITEM].[Id_Supplier] = [SUPPLIER].[Id]) WHERE [ITEM].[Id_File]=@p0 ORDER BY [ITEM].[Title]";
            // The query is passed as a delegate, so each Reload runs it again with the current
            // file id.
            using (GridDlg Dlg = new GridDlg(AState == TItemListFormState.Item ? "Articles" : "Stock", () => DB.Select(Sql, AppData.Id_File)))
            {
                // Every double-typed column gets the currency format; the handler is attached
                // before the first Reload so the columns that load adds pass through it.
                Dlg.Grid.ColumnAdded                        += (s, e) => { if (e.Column.ValueType == typeof(double)) e.Column.DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString(); };
                Dlg.Reload();
                if (AState == TItemListFormState.Item)
                {
                    Dlg.AddButton("Supprimer", () => Delete(Dlg.SelectedId));
                    // Id < 0 means no row is selected. Add passes -1, which matches no row, so
                    // EditDlg opens a new item.
                    Dlg.AddButton("Modifier", () => { int Id = Dlg.SelectedId; if (Id >= 0) EditDlg(ref Id, ""); });
                    Dlg.AddButton("Ajouter", () => { int Id = -1; EditDlg(ref Id, ""); });
                }
                else
                {
                    // Both buttons share MoveDlg; only the sign differs, -1 for an exit and 1 for
                    // an entry.
                    Dlg.AddButton("Sortie", () => MoveDlg(Dlg.SelectedId, -1));
                    Dlg.AddButton("Entrée", () => MoveDlg(Dlg.SelectedId, 1));
                }
                Dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Supprime l'article AId et ses mouvements, après confirmation
        /// </summary>
        static void Delete(int AId)
        {
            // A negative id means no selection, and nothing is asked.
            if (AId < 0 || !CommonLib.Dialog.ConfirmMsg("Articles", "Supprimer l'article sélectionné et ses mouvements ?")) return;
            // Movements go first, so none is left pointing at a deleted item.
            DB.Execute("DELETE FROM [MOVEMENT] WHERE [Id_Item]=@p0", AId);
            DB.Execute("DELETE FROM [ITEM] WHERE [Id]=@p0", AId);
        }

        /// <summary>
        /// Entrée (ASign 1, au prix d'achat) ou sortie (ASign -1, au prix de vente) de stock de l'article AId
        /// </summary>
        static void MoveDlg(int AId, int ASign)
        {
            if (AId < 0) return;
            using (FieldsDlg Dlg = new FieldsDlg(ASign > 0 ? "Entrée en stock" : "Sortie de stock"))
            {
                NumericUpDown Quantity                      = Dlg.AddNumber("Quantity", "Quantité", 1);
                DateTimePicker MoveDate                     = Dlg.AddDate("MoveDate", "Date", DateTime.Today);
                TextBox Comment                             = Dlg.AddText("Comment", "Commentaire", "");
                // With a minimum of 1, Move is never zero, so its sign alone decides entry or
                // exit.
                Quantity.Minimum                            = 1;
                if (Dlg.ShowDialog() != DialogResult.OK) return;
                int Move                                    = ASign * (int)Quantity.Value;
                // The price is picked in SQL from the sign: an entry of 5 stores PurchasePrice, an
                // exit of 3 (Move -3) stores SalePrice. Id_File is copied from the item row.
                DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity], [Price], [Comment]) SELECT [Id_File], [Id], @p1, @p2, CASE WHEN @p2 > 0 THEN [PurchasePrice] ELSE [SalePrice] END, @p3 FROM [ITEM] WHERE [Id]=@p0", AId, MoveDate.Value.Date, Move, Comment.Text);
                // Stock changes by the same signed amount as the movement just written.
                DB.Execute("UPDATE [ITEM] SET [Stock]=[Stock]+@p1 WHERE [Id]=@p0", AId, Move);
            }
        }

        /// <summary>
        /// Fiche d'un article ; un nouvel article (code ACode) si Id n'est pas une ligne.
        /// Renvoie true si la fiche est enregistrée, Id est alors celui de la ligne.
        /// </summary>
        public static bool EditDlg(ref int Id, string ACode)
        {
            DataTable Table                                 = DB.Select("SELECT * FROM [ITEM] WHERE [Id]=@p0", Id);
            bool New                                        = Table.Rows.Count == 0;
            // A new row comes from NewRow, so every field reads as DBNull except the code set just
            // below.
            DataRow Row                                     = New ? Table.NewRow() : Table.Rows[0];
            // A blank row with Id 0 is added so that "no supplier" can be chosen; ORDER BY 2 sorts
            // by name, which puts the empty name first.
            DataTable Suppliers                             = DB.Select("SELECT 0 AS [Id], '' AS [CompanyName] UNION ALL SELECT [Id], [CompanyName] FROM [SUPPLIER] WHERE [Id_File]=@p0 ORDER BY 2", AppData.Id_File);
            if (New) Row["Code"]                            = ACode;
            using (FieldsDlg Dlg = new FieldsDlg(New ? "Nouvel article" : "Article"))
            {
                TextBox Code                                = Dlg.AddText("Code", "Code", Row["Code"]);
                TextBox Title                               = Dlg.AddText("Title", "Désignation", Row["Title"]);
                ComboBox Supplier                           = Dlg.AddCombo("Id_Supplier", "Fournisseur", Suppliers, "CompanyName", "Id", Row["Id_Supplier"]);
                TextBox Category                            = AddTree(Dlg, "Category", "Catégorie", Row["Category"], () => CategoryTreeMethode.ShowDialog(true, false));
                TextBox Location                            = AddTree(Dlg, "Location", "Localisation", Row["Location"], () => LocationTreeMethode.ShowDialog(true, false));
                NumericUpDown Stock                         = Dlg.AddNumber("Stock", "Stock", Row["Stock"]);
                NumericUpDown Mini                          = Dlg.AddNumber("StockMini", "Stock mini", Row["StockMini"]);
                NumericUpDown Maxi                          = Dlg.AddNumber("StockMaxi", "Stock maxi", Row["StockMaxi"]);
                NumericUpDown Alarm                         = Dlg.AddNumber("StockAlarm", "Stock d'alarme", Row["StockAlarm"]);
                NumericUpDown PurchasePrice                 = Dlg.AddNumber("PurchasePrice", "Prix d'achat", Row["PurchasePrice"], 2);
                NumericUpDown SalePrice                     = Dlg.AddNumber("SalePrice", "Prix de vente", Row["SalePrice"], 2);
                TextBox Description                         = Dlg.AddText("Description", "Description", Row["Description"], true);
                Dlg.Check                                   = () =>
                {
                    // Code and title must be non-blank after trimming; otherwise a warning is
                    // shown and false is returned.
                    if (Code.Text.Trim() != "" && Title.Text.Trim() != "") return true;
                    MessageBox.Show("Le code et la désignation de l'article sont obligatoires.", Dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                };
                if (Dlg.ShowDialog() != DialogResult.OK) return false;
                // A new item is first inserted with only its file and creation date; the UPDATE
                // below then fills every field, so new and existing items take the same path, and
                // Id returns the new row to the caller.
                if (New) Id                                 = DB.Insert("INSERT INTO [ITEM] ([Id_File], [Add_Date]) VALUES (@p0, @p1)", AppData.Id_File, DateTime.Now);
                DB.Execute("UPDATE [ITEM] SET [Id_Supplier]=@p1, [Code]=@p2, [Title]=@p3, [Category]=@p4, [Location]=@p5, [Stock]=@p6, [StockMini]=@p7, [StockMaxi]=@p8, [StockAlarm]=@p9, [PurchasePrice]=@p10, [SalePrice]=@p11, [Description]=@p12, [Mod_Date]=@p13 WHERE [Id]=@p0",
                    Id, Convert.ToInt32(Supplier.SelectedValue ?? 0), Code.Text.Trim(), Title.Text.Trim(), Category.Text, Location.Text, (int)Stock.Value, (int)Mini.Value, (int)Maxi.Value, (int)Alarm.Value, (double)PurchasePrice.Value, (double)SalePrice.Value, Description.Text, DateTime.Now);
                return true;
            }
        }

        /// <summary>
        /// Ligne de saisie d'un titre avec un bouton "..." qui le choisit dans un arbre (AChoose, null : inchangé)
        /// </summary>
        static TextBox AddTree(FieldsDlg ADlg, string AName, string ALabel, object AValue, Func<string> AChoose)
        {
            Panel Line                                      = ADlg.Add(AName + "Line", ALabel, new Panel { Height = 22, MaximumSize = new System.Drawing.Size(10000, 22) });
            TextBox Text                                    = new TextBox { Name = AName, Text = Convert.ToString(AValue), Dock = DockStyle.Fill };
            Button Btn                                      = new Button { Name = AName + "Btn", Text = "...", Width = 30, Dock = DockStyle.Right };
            // A null result from AChoose leaves the text as it was.
            Btn.Click                                       += (s, e) => Text.Text = AChoose() ?? Text.Text;
            Line.Controls.Add(Text);
            Line.Controls.Add(Btn);
            return Text;
        }

        /// <summary>
        /// Commande l'article AId à son fournisseur pour sa quantité à acheter (au moins 1) : ANew dans une
        /// nouvelle commande en préparation, sinon dans une commande en préparation choisie.
        /// Renvoie true quand une ligne a été ajoutée.
        /// </summary>
        public static bool AddInOrder(bool ANew, int AId)
        {
            // The inner join with SUPPLIER returns no row when the item's supplier id matches no
            // supplier, for example 0 from the blank choice in the form.
            System.Data.DataTable Table                     = DB.Select("SELECT [ITEM].[Id_Supplier], [ITEM].[PurchasePrice], " + PurchaseSql + " as Purchase, [SUPPLIER].[CustomerNo] FROM [ITEM] JOIN [SUPPLIER] ON [SUPPLIER].[Id] = [ITEM].[Id_Supplier] WHERE [ITEM].[Id]=@p0", AId);
            if (Table.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Cet article n'a pas de fournisseur : choisissez-le dans la fiche de l'article avant de le commander.", "Commander", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            System.Data.DataRow Row                         = Table.Rows[0];
            int Id_Order;
            // The new order is dated today, in preparation, with no shipping cost and the
            // supplier's customer number.
            if (ANew)
                Id_Order                                    = DB.Insert("INSERT INTO [ORDERS] ([Id_File], [Id_Supplier], [OrderDate], [CustomerNo], [ShippingCost], [State]) VALUES (@p0, @p1, @p2, @p3, 0, @p4)", AppData.Id_File, Row["Id_Supplier"], DateTime.Today, Row["CustomerNo"], (int)Order.TState.Prepare);
            else
            {
                // Only this supplier's orders that are still in preparation are offered, oldest
                // first.
                System.Data.DataTable Orders                = DB.Select("SELECT [Id], [OrderDate] as [Date], [OrderNo] as [N° Commande], [Comment] as [Commentaires] FROM [ORDERS] WHERE [Id_File]=@p0 AND [Id_Supplier]=@p1 AND [State]=@p2 ORDER BY [OrderDate]", AppData.Id_File, Row["Id_Supplier"], (int)Order.TState.Prepare);
                if (Orders.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Aucune commande en préparation pour le fournisseur de cet article.", "Commander", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return false;
                }
                CommonForm.GridDlg Dlg                      = new CommonForm.GridDlg("Ajouter à une commande en préparation", () => Orders);
                // The button has no action and only carries the OK result; a double click on a
                // data row (RowIndex >= 0) closes with OK the same way.
                Dlg.AddButton("Ajouter à cette commande", null).DialogResult = System.Windows.Forms.DialogResult.OK;
                Dlg.Grid.CellDoubleClick                    += (s, e) => { if (e.RowIndex >= 0) Dlg.DialogResult = System.Windows.Forms.DialogResult.OK; };
                // OK without a selected row still returns false.
                if (Dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK || Dlg.SelectedId < 0) return false;
                Id_Order                                    = Dlg.SelectedId;
            }
            // At least 1 is ordered even when Purchase is zero or negative: the drill (maxi 6,
            // stock 1, 3 undelivered) gives 2, the roller gives 0, so 1.
            int Quantity                                    = Math.Max(1, Convert.ToInt32(Row["Purchase"]));
            // Execute returns the number of rows changed; when the item is already on the order,
            // its quantity grows; otherwise a new line is added with nothing delivered, at the
            // current purchase price.
            if (DB.Execute("UPDATE [ORDERSDETAIL] SET [Quantity]=[Quantity]+@p0 WHERE [Id_Order]=@p1 AND [Id_Item]=@p2", Quantity, Id_Order, AId) == 0)
                DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, @p2, 0, @p3)", Id_Order, AId, Quantity, Row["PurchasePrice"]);
            return true;
        }

        public static string GetPurchaseItemWhereString()
        {
            // The id is written into the text. Purchase exists only inside PurchaseSelect, so this
            // string needs that query. Example: the drill with stock 1, mini 2 and Purchase 2 is
            // counted.
            return "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [ITEM].[Stock] <= [ITEM].[StockMini] AND Purchase > 0";
        }

        public static string GetAlarmItemWhereString()
        {
            // The roller (stock 2, alarm 2) matches, since the test is less than or equal.
            return "[ITEM].[Id_File]=" + AppData.Id_File.ToString() + " AND [ITEM].[Stock] <= [ITEM].[StockAlarm]";
        }

        public static int GetPurchaseItemCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")"));
        }

        public static int GetPurchaseItemQuantity()
        {
            // COALESCE makes the total 0 when no item is to buy.
            return Convert.ToInt32(DB.Scalar("SELECT COALESCE(SUM(Purchase), 0) FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")"));
        }

        public static int GetAlarmItemCount()
        {
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE " + GetAlarmItemWhereString()));
        }

        public static int GetOkItemCount()
        {
            // An item that is both to buy and in alarm is excluded once; so the three counts can
            // add up to more than the number of items, as with the drill (stock 1, mini 2, alarm
            // 1).
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ITEM] WHERE [ITEM].[Id_File]=@p0 AND [ITEM].[Id] NOT IN (SELECT [Id] FROM (" + PurchaseSelect + GetPurchaseItemWhereString() + ")) AND NOT (" + GetAlarmItemWhereString() + ")", AppData.Id_File));
        }
    }
}
