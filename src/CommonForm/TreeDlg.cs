using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataBaseLib;

namespace CommonForm
{
    /// <summary>
    /// Arbre d'une table CATEGORY ou LOCATION du fichier courant (Id_Parent 0 : racine).
    /// ITEM garde le titre choisi dans sa colonne AColumn.
    /// </summary>
    public class TreeDlg : Form
    {
        public readonly TreeView Tree = new TreeView { Name = "Tree", Dock = DockStyle.Fill, HideSelection = false };
        readonly string FTable;
        readonly string FColumn;
        string FChoice = null;

        /// <summary>
        /// Ouvre l'arbre ; avec ASelect, le bouton Choisir renvoie le titre du nœud choisi, sinon null
        /// </summary>
        public static string Open(string ATable, string AColumn, string ATitle, bool ASelect)
        {
            using (TreeDlg Dlg = new TreeDlg(ATable, AColumn, ATitle, ASelect))
            {
                Dlg.ShowDialog();
                return Dlg.FChoice;
            }
        }

        TreeDlg(string ATable, string AColumn, string ATitle, bool ASelect)
        {
            FTable                                          = ATable;
            FColumn                                         = AColumn;
            Text                                            = ATitle;
            Size                                            = new Size(520, 500);
            StartPosition                                   = FormStartPosition.CenterParent;
            MinimizeBox                                     = false;
            ShowInTaskbar                                   = false;
            FlowLayoutPanel Bar                             = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Controls.Add(Tree);
            // A click on the empty area under the nodes clears the selection, so that Ajouter adds a root.
            Tree.MouseDown                                  += (s, e) => { if (Tree.GetNodeAt(e.Location) == null) Tree.SelectedNode = null; };
            Controls.Add(Bar);
            AddButton(Bar, "Fermer", Close);
            if (ASelect) AddButton(Bar, "Choisir", ChooseNode);
            AddButton(Bar, "Supprimer", DeleteNode);
            AddButton(Bar, "Renommer", RenameNode);
            AddButton(Bar, "Ajouter", AddNode);
            Fill(0);
        }

        static void AddButton(FlowLayoutPanel ABar, string AText, Action AAction)
        {
            Button Btn                                      = new Button { Text = AText, Name = AText, AutoSize = true };
            Btn.Click                                       += (s, e) => AAction();
            ABar.Controls.Add(Btn);
        }

        /// <summary>
        /// Id du nœud sélectionné, 0 (la racine) si aucun
        /// </summary>
        int SelectedId
        {
            get { return Tree.SelectedNode == null ? 0 : (int)Tree.SelectedNode.Tag; }
        }

        /// <summary>
        /// Relit l'arbre et sélectionne le nœud ASelectId
        /// </summary>
        void Fill(int ASelectId)
        {
            DataTable Table                                 = DB.Select("SELECT [Id], [Id_Parent], [Title] FROM [" + FTable + "] WHERE [Id_File]=@p0 ORDER BY [Title]", AppLib.AppData.Id_File);
            Dictionary<int, TreeNode> Nodes                 = new Dictionary<int, TreeNode>();
            TreeNode Node;
            Tree.Nodes.Clear();
            foreach (DataRow Row in Table.Rows) Nodes[Convert.ToInt32(Row["Id"])] = new TreeNode(Convert.ToString(Row["Title"])) { Tag = Convert.ToInt32(Row["Id"]) };
            foreach (DataRow Row in Table.Rows)
            {
                if (Nodes.TryGetValue(Convert.ToInt32(Row["Id_Parent"]), out Node)) Node.Nodes.Add(Nodes[Convert.ToInt32(Row["Id"])]);
                else Tree.Nodes.Add(Nodes[Convert.ToInt32(Row["Id"])]);
            }
            Tree.ExpandAll();
            if (Nodes.TryGetValue(ASelectId, out Node)) Tree.SelectedNode = Node;
        }

        /// <summary>
        /// Titre saisi, null si annulé ou vide
        /// </summary>
        string AskTitle(string AValue)
        {
            using (FieldsDlg Dlg = new FieldsDlg(Text))
            {
                TextBox Title                               = Dlg.AddText("Title", "Titre", AValue);
                return Dlg.ShowDialog(this) == DialogResult.OK && Title.Text.Trim() != "" ? Title.Text.Trim() : null;
            }
        }

        void ChooseNode()
        {
            if (Tree.SelectedNode == null) return;
            FChoice                                         = Tree.SelectedNode.Text;
            DialogResult                                    = DialogResult.OK;
        }

        /// <summary>
        /// Ajoute un enfant du nœud sélectionné, ou une racine
        /// </summary>
        void AddNode()
        {
            string Title                                    = AskTitle("");
            if (Title != null) Fill(DB.Insert("INSERT INTO [" + FTable + "] ([Id_File], [Id_Parent], [Title]) VALUES (@p0, @p1, @p2)", AppLib.AppData.Id_File, SelectedId, Title));
        }

        /// <summary>
        /// Renomme le nœud sélectionné et les articles qui portaient son titre
        /// </summary>
        void RenameNode()
        {
            if (Tree.SelectedNode == null) return;
            string Title                                    = AskTitle(Tree.SelectedNode.Text);
            if (Title == null) return;
            DB.Execute("UPDATE [" + FTable + "] SET [Title]=@p0 WHERE [Id]=@p1", Title, SelectedId);
            DB.Execute("UPDATE [ITEM] SET [" + FColumn + "]=@p0 WHERE [Id_File]=@p1 AND [" + FColumn + "]=@p2", Title, AppLib.AppData.Id_File, Tree.SelectedNode.Text);
            Fill(SelectedId);
        }

        /// <summary>
        /// Supprime le nœud sélectionné s'il n'a pas d'enfant
        /// </summary>
        void DeleteNode()
        {
            if (Tree.SelectedNode == null) return;
            if (Tree.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("« " + Tree.SelectedNode.Text + " » contient d'autres éléments : supprimez-les d'abord.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CommonLib.Dialog.ConfirmMsg(Text, "Supprimer « " + Tree.SelectedNode.Text + " » ?")) return;
            DB.Execute("DELETE FROM [" + FTable + "] WHERE [Id]=@p0", SelectedId);
            Fill(0);
        }
    }
}
