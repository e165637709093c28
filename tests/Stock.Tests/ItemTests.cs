/*
 * Tests of item editing, stock entries and exits, and the category and location trees, each driven
 * through its dialogs under Modal.Drive and checked with Count queries. Controls are found by name
 * and buttons pressed through Click. When a button opens another window, the next handler passed
 * to Modal.Drive deals with it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using DataBaseLib;
using Xunit;

namespace Stock.Tests
{
    public class ItemTests : TestData
    {
        static void Click(Form AForm, string AName)
        {
            Modal.Find<Button>(AForm, AName).PerformClick();
        }

        [Fact]
        public void AddThenEditItem()
        {
            int Supplier = DB.Insert("INSERT INTO [SUPPLIER] ([Id_File], [CompanyName]) VALUES (1, 'Acme')");
            DB.Execute("INSERT INTO [CATEGORY] ([Id_File], [Id_Parent], [Title]) VALUES (1, 0, 'Visserie')");
            // -1 asks EditDlg for a new item; on save, Id receives the new row's Id.
            int Id = -1;
            bool Saved = false;
            Modal.Drive(() => Saved = Item.EditDlg(ref Id, "V-01"),
                f =>
                {
                    Modal.Find<TextBox>(f, "Title").Text = "Vis";
                    Modal.Find<ComboBox>(f, "Id_Supplier").SelectedIndex = 1;
                    Modal.Find<NumericUpDown>(f, "StockMini").Value = 5;
                    // Opens the category tree, where the second handler picks the first node,
                    // Visserie, with Choisir.
                    Click(f, "CategoryBtn");
                    Click(f, "BtnOk");
                },
                f => { Modal.Find<TreeView>(f, "Tree").SelectedNode = Modal.Find<TreeView>(f, "Tree").Nodes[0]; Click(f, "Choisir"); });
            Assert.True(Saved);
            // A new item gets file 1, the given code, the chosen category and an Add_Date.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ITEM] WHERE [Id]=@p0 AND [Id_File]=1 AND [Code]='V-01' AND [Title]='Vis' AND [Category]='Visserie' AND [StockMini]=5 AND [Id_Supplier]=@p1 AND [Add_Date] IS NOT NULL", Id, Supplier));

            int Edited = Id;
            // Passing an empty code when editing leaves the stored code V-01 unchanged.
            Modal.Drive(() => Saved = Item.EditDlg(ref Edited, ""),
                f => { Modal.Find<TextBox>(f, "Title").Text = "Vis 4x20"; Click(f, "BtnOk"); });
            Assert.True(Saved);
            Assert.Equal(Id, Edited);
            // Editing updates the same row, keeps the supplier, sets Mod_Date and adds no row.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ITEM] WHERE [Id]=@p0 AND [Code]='V-01' AND [Title]='Vis 4x20' AND [Id_Supplier]=@p1 AND [Mod_Date] IS NOT NULL", Id, Supplier));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ITEM]"));
        }

        [Fact]
        public void EmptyCodeIsRefused()
        {
            int Id = -1;
            bool Saved = true;
            Modal.Drive(() => Saved = Item.EditDlg(ref Id, ""),
                f =>
                {
                    Modal.Find<TextBox>(f, "Title").Text = "Vis";
                    // A new item with no code is refused and the form stays open. The second
                    // handler closes the window the refusal opens.
                    Click(f, "BtnOk");
                    Assert.True(f.Visible);
                    Click(f, "BtnCancel");
                },
                f => f.Close());
            // Cancel makes EditDlg return false, and nothing is written.
            Assert.False(Saved);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM [ITEM]"));
        }

        [Fact]
        public void StockExitPutsItemToBuyAndInAlarm()
        {
            int Id = DB.Insert("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Stock], [StockMini], [StockMaxi], [StockAlarm], [PurchasePrice], [SalePrice]) VALUES (1, 'V-01', 'Vis', 10, 5, 20, 3, 2.5, 4)");
            // Stock 10 is above both the minimum 5 and the alarm level 3.
            Assert.Equal(0, Item.GetPurchaseItemCount());
            Modal.Drive(() => Item.ListDlg(TItemListFormState.Stock),
                f => { Click(f, "Sortie"); f.Close(); },
                f => { Modal.Find<NumericUpDown>(f, "Quantity").Value = 8; Modal.Find<TextBox>(f, "Comment").Text = "chantier"; Click(f, "BtnOk"); });
            // 10 − 8 = 2, now under both the minimum 5 and the alarm level 3.
            Assert.Equal(2L, Count("SELECT [Stock] FROM [ITEM] WHERE [Id]=@p0", Id));
            // An exit is stored as a negative quantity at the sale price, 4.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [MOVEMENT] WHERE [Id_File]=1 AND [Id_Item]=@p0 AND [Quantity]=-8 AND [Price]=4 AND [Comment]='chantier' AND [MoveDate] IS NOT NULL", Id));
            Assert.Equal(1, Item.GetPurchaseItemCount());
            Assert.Equal(1, Item.GetAlarmItemCount());

            Modal.Drive(() => Item.ListDlg(TItemListFormState.Stock),
                f => { Click(f, "Entrée"); f.Close(); },
                f => { Modal.Find<NumericUpDown>(f, "Quantity").Value = 15; Click(f, "BtnOk"); });
            Assert.Equal(17L, Count("SELECT [Stock] FROM [ITEM] WHERE [Id]=@p0", Id));
            // 2 + 15 = 17. An entry is stored at the purchase price, 2.5, and the alarm clears.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [MOVEMENT] WHERE [Id_Item]=@p0 AND [Quantity]=15 AND [Price]=2.5", Id));
            Assert.Equal(0, Item.GetAlarmItemCount());
        }

        /// <summary>
        /// A click on the empty area under the nodes clears the selection: Ajouter then adds a root;
        /// with a node selected, it adds a child of that node
        /// </summary>
        [Fact]
        public void CategoryAddedAtTopLevelAndUnderAnother()
        {
            int Parent = DB.Insert("INSERT INTO [CATEGORY] ([Id_File], [Id_Parent], [Title]) VALUES (1, 0, 'Outils')");
            Modal.Drive(() => CategoryTreeMethode.ShowDialog(false, false),
                f =>
                {
                    TreeView Tree = Modal.Find<TreeView>(f, "Tree");
                    Tree.SelectedNode = Tree.Nodes[0];
                    // OnMouseDown is protected, so it is invoked through reflection, 5 pixels
                    // above the bottom of the tree, below the nodes, which clears the selection.
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, Tree.ClientSize.Height - 5, 0) });
                    // With no node selected, Jardinage is added at the top level with Id_Parent 0.
                    Click(f, "Ajouter");
                    Tree.SelectedNode = Tree.Nodes.Cast<TreeNode>().First(N => N.Text == "Outils");
                    // With Outils selected, Marteaux is added under it.
                    Click(f, "Ajouter");
                    f.Close();
                },
                f => { Modal.Find<TextBox>(f, "Title").Text = "Jardinage"; Click(f, "BtnOk"); },
                f => { Modal.Find<TextBox>(f, "Title").Text = "Marteaux"; Click(f, "BtnOk"); });
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [CATEGORY] WHERE [Id_File]=1 AND [Id_Parent]=0 AND [Title]='Jardinage'"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [CATEGORY] WHERE [Id_File]=1 AND [Id_Parent]=@p0 AND [Title]='Marteaux'", Parent));
        }

        /// <summary>
        /// A digit typed over the value a number field was given is the value saved
        /// </summary>
        [Fact]
        public void NumberTypedOverTheGivenValueIsSaved()
        {
            int Id = -1;
            Modal.Drive(() => Item.EditDlg(ref Id, "NUM-01"),
                f =>
                {
                    Modal.Find<TextBox>(f, "Title").Text = "Test nombres";
                    TextBox Typed = Modal.Find<NumericUpDown>(f, "Stock").Controls.OfType<TextBox>().First();
                    // Replaces the shown text in the inner text box the way typing does, with no
                    // focus change; the 5 must still reach the database.
                    Typed.SelectAll();
                    Typed.SelectedText = "5";
                    Click(f, "BtnOk");
                });
            Assert.Equal(5L, Count("SELECT [Stock] FROM [ITEM] WHERE [Id]=@p0", Id));
        }

        [Fact]
        public void NodeWithChildrenIsNotDeletedAndRenameFollowsItems()
        {
            int Parent = DB.Insert("INSERT INTO [LOCATION] ([Id_File], [Id_Parent], [Title]) VALUES (1, 0, 'Atelier')");
            DB.Execute("INSERT INTO [LOCATION] ([Id_File], [Id_Parent], [Title]) VALUES (1, @p0, 'Étagère A')", Parent);
            DB.Execute("INSERT INTO [ITEM] ([Id_File], [Code], [Title], [Location]) VALUES (1, 'V-01', 'Vis', 'Atelier')");
            Modal.Drive(() => LocationTreeMethode.ShowDialog(false, false),
                f => { Modal.Find<TreeView>(f, "Tree").SelectedNode = Modal.Find<TreeView>(f, "Tree").Nodes[0]; Click(f, "Supprimer"); Click(f, "Renommer"); f.Close(); },
                f => f.Close(),
                f => { Modal.Find<TextBox>(f, "Title").Text = "Garage"; Click(f, "BtnOk"); });
            Assert.Equal(2L, Count("SELECT COUNT(*) FROM [LOCATION]"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [LOCATION] WHERE [Id]=@p0 AND [Title]='Garage'", Parent));
            // Renaming Atelier to Garage also rewrites the Location text of its items.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM [ITEM] WHERE [Location]='Garage'"));
        }
    }
}
