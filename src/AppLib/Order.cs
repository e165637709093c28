/*
 * Manages supplier orders for the current file across three states, which are stored as integers
 * in ORDERS.State. ListDlg shows the orders of one state, fills its grid through GetList and wires
 * buttons to New, Validate, Delete and EditDlg. New picks a supplier and opens EditDlg with Id -1.
 * Validate moves a prepared order to Checked. When EditDlg saves a Checked order, it records the
 * added delivered quantities, raises item stock, logs MOVEMENT rows and marks the order Delivered
 * once every line is complete. Order lines live in ORDERSDETAIL, linked by Id_Order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonForm;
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

        /// <summary>
        /// Liste des commandes de l'état AState du fichier courant. En préparation : nouvelle commande,
        /// modification, suppression et validation ; en cours de livraison : livraisons ; livrées : consultation.
        /// </summary>
        public static void ListDlg(TState AState)
        {
            // The title is picked by the enum's integer value, so Prepare (0), Checked (1) and
            // Delivered (2) must stay in the same order as this array. GetList is passed as a
            // delegate rather than as a finished table.
            GridDlg Dlg                                     = new GridDlg(new[] { "Commandes en préparation", "Commandes en cours de livraison", "Archives des commandes" }[(int)AState], () => GetList(AState));
            if (AState == TState.Prepare)
            {
                // Only prepared orders can be validated or deleted. Both actions receive the
                // selected id and do nothing when it is negative.
                Dlg.AddButton("Valider la commande", () => Validate(Dlg.SelectedId));
                Dlg.AddButton("Supprimer", () => Delete(Dlg.SelectedId));
            }
            // The button is kept so the double-click handler can reuse it. The id is copied to a
            // local because EditDlg takes it by ref.
            Button BtnEdit                                  = Dlg.AddButton(AState == TState.Delivered ? "Voir" : "Modifier", () => { int Id = Dlg.SelectedId; if (Id >= 0) EditDlg(ref Id, AState); });
            if (AState == TState.Prepare) Dlg.AddButton("Nouvelle commande", () => New());
            // RowIndex is -1 for a header click, so only double-clicks on data rows open the
            // order.
            Dlg.Grid.CellDoubleClick                        += (s, e) => { if (e.RowIndex >= 0) BtnEdit.PerformClick(); };
            // The formats are applied after binding because the grid's columns exist only once the
            // table is bound. The names match the aliases given in GetList.
            Dlg.Grid.DataBindingComplete                    += (s, e) =>
            {
                Dlg.Grid.Columns["Montant"].DefaultCellStyle.Format = CommonLib.Culture.Format.CurrencyString();
                Dlg.Grid.Columns["Port"].DefaultCellStyle.Format    = CommonLib.Culture.Format.CurrencyString();
                Dlg.Grid.Columns["Date"].DefaultCellStyle.Format    = "d";
            };
            Dlg.ShowDialog();
        }

        /// <summary>
        /// Commandes de l'état AState avec leur montant
        /// </summary>
        static DataTable GetList(TState AState)
        {
            // LEFT JOIN keeps orders whose supplier row no longer exists; for those, Fournisseur
            // is empty. Orders are sorted by date, oldest first.
            DataTable Table                                 = DB.Select("SELECT [ORDERS].[Id], [ORDERS].[OrderDate] as [Date], [ORDERS].[OrderNo] as [N° Commande], [ORDERS].[CustomerNo] as [N° Client], [SUPPLIER].[CompanyName] as [Fournisseur], [ORDERS].[ShippingCost] as [Port], [ORDERS].[Comment] as [Commentaires] FROM [ORDERS] LEFT JOIN [SUPPLIER] ON [ORDERS].[Id_Supplier] = [SUPPLIER].[Id] WHERE [ORDERS].[State]=@p0 AND [ORDERS].[Id_File]=@p1 ORDER BY [ORDERS].[OrderDate]", (int)AState, AppData.Id_File);
            // The computed column is inserted at ordinal 5, just after Fournisseur and before
            // Port. This places the line amount next to the shipping cost.
            Table.Columns.Add("Montant", typeof(decimal)).SetOrdinal(5);
            // Each row runs its own sum query, so the amount covers only the order's lines and
            // excludes the shipping cost.
            foreach (DataRow Row in Table.Rows) Row["Montant"] = GetOrderAmount(Convert.ToInt32(Row["Id"]));
            return Table;
        }

        /// <summary>
        /// Nouvelle commande : choix du fournisseur puis fiche de la commande
        /// </summary>
        static void New()
        {
            DataTable Suppliers                             = DB.Select("SELECT [Id], [CompanyName] FROM [SUPPLIER] WHERE [Id_File]=@p0 ORDER BY [CompanyName]", AppData.Id_File);
            // Without a supplier no line could ever be added, because AddLine lists only that
            // supplier's items. The dialog therefore stops here with a hint.
            if (Suppliers.Rows.Count == 0)
            {
                MessageBox.Show("Aucun fournisseur : ajoutez-en un dans Paramètres > Fournisseurs.", "Nouvelle commande", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FieldsDlg Dlg                                   = new FieldsDlg("Nouvelle commande");
            ComboBox Combo                                  = Dlg.AddCombo("Id_Supplier", "Fournisseur", Suppliers, "CompanyName", "Id", null);
            if (Dlg.ShowDialog() != DialogResult.OK) return;
            // No ORDERS row matches -1, so EditDlg finds no record and treats this as a new order
            // for the chosen supplier.
            int Id                                          = -1;
            EditDlg(ref Id, TState.Prepare, Convert.ToInt32(Combo.SelectedValue));
        }

        /// <summary>
        /// Passe la commande AId en cours de livraison après confirmation
        /// </summary>
        static void Validate(int AId)
        {
            // Only the state changes; the lines and quantities stay as they are.
            if (AId < 0 || !CommonLib.Dialog.ConfirmMsg("Valider la commande", "La commande passera en cours de livraison. Continuer ?")) return;
            DB.Execute("UPDATE [ORDERS] SET [State]=@p0 WHERE [Id]=@p1", (int)TState.Checked, AId);
        }

        /// <summary>
        /// Supprime la commande AId et ses lignes après confirmation
        /// </summary>
        static void Delete(int AId)
        {
            if (AId < 0 || !CommonLib.Dialog.ConfirmMsg("Supprimer la commande", "Supprimer cette commande et ses lignes ?")) return;
            // The lines are removed before their order, so no ORDERSDETAIL row is left pointing at
            // a missing Id_Order.
            DB.Execute("DELETE FROM [ORDERSDETAIL] WHERE [Id_Order]=@p0", AId);
            DB.Execute("DELETE FROM [ORDERS] WHERE [Id]=@p0", AId);
        }

        /// <summary>
        /// Fiche de la commande et ses lignes. En préparation les lignes se modifient ; en cours de livraison
        /// la colonne Livré reçoit les quantités livrées (entrées en stock) ; livrée, la fiche se consulte.
        /// Renvoie true quand quelque chose a été enregistré ; Id contient alors l'Id de la commande.
        /// </summary>
        public static bool EditDlg(ref int Id, TState AState)
        {
            // Supplier 0 is passed because, for an existing order, EditDlg reads the supplier from
            // the order row itself.
            return EditDlg(ref Id, AState, 0);
        }

        /// <summary>
        /// Fiche de la commande Id ; Id &lt; 0 : nouvelle commande du fournisseur AId_Supplier
        /// </summary>
        static bool EditDlg(ref int Id, TState AState, int AId_Supplier)
        {
            DataTable Orders                                = DB.Select("SELECT * FROM [ORDERS] WHERE [Id]=@p0", Id);
            DataRow Row                                     = Orders.Rows.Count > 0 ? Orders.Rows[0] : null;
            // An existing order keeps its stored supplier. Only a new order takes AId_Supplier.
            int Id_Supplier                                 = Row == null ? AId_Supplier : Convert.ToInt32(Row["Id_Supplier"]);
            DataTable Supplier                              = DB.Select("SELECT [CompanyName], [CustomerNo] FROM [SUPPLIER] WHERE [Id]=@p0", Id_Supplier);
            // The display title joins code and title, so "A12" and "Vis" give "A12 - Vis". A null
            // code makes the code part null, and COALESCE then leaves only the title. LEFT JOIN
            // keeps lines whose item was removed, shown with an empty title.
            DataTable Lines                                 = DB.Select("SELECT [ORDERSDETAIL].[Id], [ORDERSDETAIL].[Id_Item], COALESCE([ITEM].[Code] || ' - ', '') || COALESCE([ITEM].[Title], '') as [Title], [ORDERSDETAIL].[Quantity], [ORDERSDETAIL].[Delivered], [ORDERSDETAIL].[Price] FROM [ORDERSDETAIL] LEFT JOIN [ITEM] ON [ITEM].[Id] = [ORDERSDETAIL].[Id_Item] WHERE [ORDERSDETAIL].[Id_Order]=@p0 ORDER BY [ORDERSDETAIL].[Id]", Id);

            FieldsDlg Dlg                                   = new FieldsDlg(new[] { "Commande en préparation", "Commande en cours de livraison", "Commande livrée" }[(int)AState]);
            Dlg.Width                                       = 720;
            Dlg.AddText("Supplier", "Fournisseur", Supplier.Rows.Count > 0 ? Supplier.Rows[0]["CompanyName"] : null).ReadOnly = true;
            DateTimePicker OrderDate                        = Dlg.AddDate("OrderDate", "Date", Row == null ? null : Row["OrderDate"]);
            TextBox OrderNo                                 = Dlg.AddText("OrderNo", "N° Commande", Row == null ? null : Row["OrderNo"]);
            // A new order takes the supplier's customer number by default. A saved order shows its
            // own copy.
            TextBox CustomerNo                              = Dlg.AddText("CustomerNo", "N° Client", Row != null ? Row["CustomerNo"] : Supplier.Rows.Count > 0 ? Supplier.Rows[0]["CustomerNo"] : null);
            NumericUpDown ShippingCost                      = Dlg.AddNumber("ShippingCost", "Frais de port", Row == null ? null : Row["ShippingCost"], 2);
            TextBox Comment                                 = Dlg.AddText("Comment", "Commentaires", Row == null ? null : Row["Comment"], true);

            // AutoGenerateColumns is off, so Id and Id_Item stay in the table but are never shown.
            // The whole grid becomes read-only once the order is delivered.
            DataGridView Grid                               = Dlg.Add("Lines", "Lignes", new DataGridView { Height = 220, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, BackgroundColor = System.Drawing.Color.White, ReadOnly = AState == TState.Delivered });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Title", DataPropertyName = "Title", HeaderText = "Article", Width = 260, ReadOnly = true });
            // Quantity and price can be edited only while the order is being prepared. After
            // validation they are fixed.
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Quantity", DataPropertyName = "Quantity", HeaderText = "Quantité", Width = 80, ReadOnly = AState != TState.Prepare });
            Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Price", DataPropertyName = "Price", HeaderText = "Prix unitaire", Width = 90, ReadOnly = AState != TState.Prepare });
            // The Delivered column appears only after validation. It can be edited only in the
            // Checked state, which is the one place where deliveries are entered.
            if (AState != TState.Prepare) Grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Delivered", DataPropertyName = "Delivered", HeaderText = "Livré", Width = 80, ReadOnly = AState != TState.Checked });
            Grid.Columns["Price"].DefaultCellStyle.Format   = "N2";
            Grid.DataSource                                 = Lines;
            // A value that cannot be converted, such as text typed into Quantity, triggers this
            // warning.
            Grid.DataError                                  += (s, e) => MessageBox.Show("Valeur incorrecte.", Dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            if (AState == TState.Prepare)
            {
                FlowLayoutPanel Bar                         = Dlg.Add("LineBar", "", new FlowLayoutPanel { Height = 32 });
                Button BtnAdd                               = new Button { Text = "Ajouter", Name = "BtnAddLine", AutoSize = true };
                Button BtnDelete                            = new Button { Text = "Supprimer", Name = "BtnDeleteLine", AutoSize = true };
                Bar.Controls.AddRange(new Control[] { BtnAdd, BtnDelete });
                // The new line goes only into the in-memory table. Nothing reaches the database
                // until the dialog is accepted.
                BtnAdd.Click                                += (s, e) => AddLine(Lines, Id_Supplier);
                // Row.Delete marks a loaded row as deleted; a row added in this session is removed
                // outright. Lines.Select() later skips deleted rows either way.
                BtnDelete.Click                             += (s, e) => { if (Grid.CurrentRow != null) ((DataRowView)Grid.CurrentRow.DataBoundItem).Row.Delete(); };
            }
            if (AState == TState.Delivered)
            {
                // A delivered order is view-only. Text boxes become read-only so their content can
                // still be selected, and every other input except labels and the grid is disabled.
                Dlg.BtnOk.Visible                           = false;
                foreach (Control Ctrl in Dlg.Fields.Controls)
                    if (Ctrl is TextBoxBase) ((TextBoxBase)Ctrl).ReadOnly = true;
                    else if (!(Ctrl is Label) && Ctrl != Grid) Ctrl.Enabled = false;
            }
            Dlg.Check                                       = () =>
            {
                // Committing the cell being edited and then each row's edit makes the typed values
                // the current version. Only then can they be compared with the Original version
                // read from the database.
                Grid.EndEdit();
                foreach (DataRow Line in Lines.Rows) Line.EndEdit();
                // For a Checked order, each delivered quantity must lie between the amount already
                // delivered and the quantity ordered. With 10 ordered and 4 delivered, values 4 to
                // 10 pass, while 3 or 11 bring the warning and return false.
                foreach (DataRow Line in Lines.Select())
                    if (AState == TState.Checked && (Convert.ToInt32(Line["Delivered"]) < Convert.ToInt32(Line["Delivered", DataRowVersion.Original]) || Convert.ToInt32(Line["Delivered"]) > Convert.ToInt32(Line["Quantity"])))
                    {
                        MessageBox.Show("La quantité livrée doit être comprise entre la quantité déjà livrée et la quantité commandée.", Dlg.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                return true;
            };
            // A delivered order never saves anything, even if the dialog returns OK.
            if (Dlg.ShowDialog() != DialogResult.OK || AState == TState.Delivered) return false;

            // A new order is always created in Prepare state. The ref Id receives its new key, so
            // the line inserts below and the caller both use it. Only the date part of the picker
            // is stored.
            if (Row == null)
                Id = DB.Insert("INSERT INTO [ORDERS] ([OrderDate], [OrderNo], [CustomerNo], [ShippingCost], [Comment], [Id_File], [Id_Supplier], [State]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", OrderDate.Value.Date, OrderNo.Text, CustomerNo.Text, (double)ShippingCost.Value, Comment.Text, AppData.Id_File, Id_Supplier, (int)TState.Prepare);
            else
                DB.Execute("UPDATE [ORDERS] SET [OrderDate]=@p0, [OrderNo]=@p1, [CustomerNo]=@p2, [ShippingCost]=@p3, [Comment]=@p4 WHERE [Id]=@p5", OrderDate.Value.Date, OrderNo.Text, CustomerNo.Text, (double)ShippingCost.Value, Comment.Text, Id);

            // The lines are rewritten on each save, so they get new Ids every time. This happens
            // only in Prepare, where Delivered is still zero for every line.
            if (AState == TState.Prepare)
            {
                // Rien n'est livré en préparation : les lignes sont réécrites
                DB.Execute("DELETE FROM [ORDERSDETAIL] WHERE [Id_Order]=@p0", Id);
                foreach (DataRow Line in Lines.Select())
                    DB.Execute("INSERT INTO [ORDERSDETAIL] ([Id_Order], [Id_Item], [Quantity], [Delivered], [Price]) VALUES (@p0, @p1, @p2, 0, @p3)", Id, Line["Id_Item"], Line["Quantity"], Line["Price"]);
            }
            if (AState == TState.Checked)
            {
                // Chaque quantité livrée en plus entre en stock avec son mouvement
                foreach (DataRow Line in Lines.Rows)
                {
                    // The increase is measured against the value loaded with the dialog. The check
                    // above keeps it at zero or more, so only lines the user raised are processed.
                    int Increase                            = Convert.ToInt32(Line["Delivered"]) - Convert.ToInt32(Line["Delivered", DataRowVersion.Original]);
                    if (Increase <= 0) continue;
                    // Each of the following steps adds only the increase. With 4 delivered before
                    // and 7 entered, Increase is 3: Delivered becomes 7, item stock grows by 3,
                    // and one MOVEMENT row of 3 at the line price is logged.
                    DB.Execute("UPDATE [ORDERSDETAIL] SET [Delivered]=[Delivered]+@p0 WHERE [Id]=@p1", Increase, Line["Id"]);
                    DB.Execute("UPDATE [ITEM] SET [Stock]=[Stock]+@p0 WHERE [Id]=@p1", Increase, Line["Id_Item"]);
                    DB.Execute("INSERT INTO [MOVEMENT] ([Id_File], [Id_Item], [MoveDate], [Quantity], [Price], [Id_Order], [Comment]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", AppData.Id_File, Line["Id_Item"], DateTime.Now, Increase, Line["Price"], Id, "Livraison commande " + OrderNo.Text);
                }
                // The order becomes Delivered only when no line has Delivered below Quantity. A
                // partial delivery leaves it Checked so the remaining quantities can be entered
                // later.
                DB.Execute("UPDATE [ORDERS] SET [State]=@p0 WHERE [Id]=@p1 AND NOT EXISTS (SELECT 1 FROM [ORDERSDETAIL] WHERE [Id_Order]=@p1 AND [Delivered] < [Quantity])", (int)TState.Delivered, Id);
            }
            return true;
        }

        /// <summary>
        /// Ajoute à ALines un article du fournisseur AId_Supplier, au prix d'achat
        /// </summary>
        static void AddLine(DataTable ALines, int AId_Supplier)
        {
            // Only items of this supplier in the current file are listed, sorted by code.
            // PurchasePrice becomes the line's unit price.
            DataTable Items                                 = DB.Select("SELECT [Id], COALESCE([Code] || ' - ', '') || COALESCE([Title], '') as [Title], [PurchasePrice] FROM [ITEM] WHERE [Id_File]=@p0 AND [Id_Supplier]=@p1 ORDER BY [Code]", AppData.Id_File, AId_Supplier);
            if (Items.Rows.Count == 0)
            {
                MessageBox.Show("Ce fournisseur n'a aucun article.", "Ajouter une ligne", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            FieldsDlg Dlg                                   = new FieldsDlg("Ajouter une ligne");
            ComboBox Combo                                  = Dlg.AddCombo("Id_Item", "Article", Items, "Title", "Id", null);
            NumericUpDown Quantity                          = Dlg.AddNumber("Quantity", "Quantité", 1);
            if (Dlg.ShowDialog() != DialogResult.OK) return;
            // The selected index is used directly as a row index in Items, which relies on the
            // combo listing Items in the table's own order.
            DataRow Item                                    = Items.Rows[Combo.SelectedIndex];
            // The values are positional and follow the column order of the lines query: Id,
            // Id_Item, Title, Quantity, Delivered, Price. Id stays null, and Delivered starts at
            // 0.
            ALines.Rows.Add(null, Item["Id"], Item["Title"], Quantity.Value, 0, Item["PurchasePrice"]);
        }

        public static int GetOrderCount(TState AState)
        {
            // Counts the orders of the current file in the given state.
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [ORDERS] WHERE [State]=@p0 AND [Id_File]=@p1", (int)AState, AppData.Id_File));
        }

        /// <summary>
        /// Commandes en cours de livraison dont une partie seulement est livrée
        /// </summary>
        public static int GetPartialOrderCount()
        {
            // The subquery sums ordered and delivered quantities for each Checked order. An order
            // counts when something, but not everything, has arrived. For example, 15 ordered with
            // 4 delivered counts, while 0 delivered does not. Orders without lines are absent from
            // the inner JOIN.
            return Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM (SELECT SUM([ORDERSDETAIL].[Quantity]) as Ordered, SUM([ORDERSDETAIL].[Delivered]) as Delivered FROM [ORDERS] JOIN [ORDERSDETAIL] ON [ORDERSDETAIL].[Id_Order] = [ORDERS].[Id] WHERE [ORDERS].[State]=@p0 AND [ORDERS].[Id_File]=@p1 GROUP BY [ORDERS].[Id]) WHERE Delivered > 0 AND Delivered < Ordered", (int)TState.Checked, AppData.Id_File));
        }

        /// <summary>
        /// Montant des lignes de la commande (hors port)
        /// </summary>
        public static decimal GetOrderAmount(int AId)
        {
            // COALESCE turns the sum over no lines into 0, so an empty order has an amount of 0.
            return Convert.ToDecimal(DB.Scalar("SELECT COALESCE(SUM([Quantity] * [Price]), 0) FROM [ORDERSDETAIL] WHERE [Id_Order]=@p0", AId));
        }
    }
}
