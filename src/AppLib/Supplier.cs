/*
 * Edits the suppliers of the current file. ListDlg lists them and routes its buttons to EditDlg
 * and Delete. FieldList drives both the form's text boxes and the columns saved by DB.SaveRow, so
 * adding an entry adds a field and a saved column together.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonForm;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Fournisseurs
    /// </summary>
    public static class Supplier
    {
        /// <summary>
        /// Colonnes de la fiche fournisseur et leurs libellés
        /// </summary>
        static readonly string[][] FieldList =
        {
            new[] { "CompanyName", "Société" },   new[] { "Contact", "Contact" },       new[] { "Address", "Adresse" },
            new[] { "ZipCode", "Code postal" },   new[] { "City", "Ville" },            new[] { "Country", "Pays" },
            new[] { "Phone", "Téléphone" },       new[] { "Fax", "Fax" },               new[] { "Email", "E-mail" },
            new[] { "WebSite", "Site web" },      new[] { "CustomerNo", "N° Client" },  new[] { "Comment", "Commentaires" },
        };

        /// <summary>
        /// Liste des fournisseurs du fichier courant : ajout, modification, suppression
        /// </summary>
        public static void ListDlg()
        {
            // Columns are renamed for display, and Id is kept so SelectedId can be read.
            GridDlg Dlg                                     = new GridDlg("Fournisseurs", () => DB.Select("SELECT [Id], [CompanyName] as [Société], [Contact], [City] as [Ville], [Phone] as [Téléphone], [Email] as [E-mail], [CustomerNo] as [N° Client] FROM [SUPPLIER] WHERE [Id_File]=@p0 ORDER BY [CompanyName]", AppData.Id_File));
            Dlg.AddButton("Supprimer", () => Delete(Dlg.SelectedId));
            Button BtnEdit                                  = Dlg.AddButton("Modifier", () => { if (Dlg.SelectedId >= 0) EditDlg(Dlg.SelectedId); });
            Dlg.AddButton("Ajouter", () => EditDlg(-1));
            Dlg.Grid.CellDoubleClick                        += (s, e) => { if (e.RowIndex >= 0) BtnEdit.PerformClick(); };
            Dlg.ShowDialog();
        }

        /// <summary>
        /// Fiche du fournisseur AId (-1 : nouveau) ; un fournisseur sans nom est refusé
        /// </summary>
        static void EditDlg(int AId)
        {
            // With AId -1, no row matches, so every field starts empty.
            DataTable Table                                 = DB.Select("SELECT * FROM [SUPPLIER] WHERE [Id]=@p0", AId);
            FieldsDlg Dlg                                   = new FieldsDlg(AId < 0 ? "Nouveau fournisseur" : "Fournisseur");
            // Each text box takes its column name as its control name, which lets the code below
            // find it through Fields.Controls. The last argument is true only for Comment.
            foreach (string[] Field in FieldList) Dlg.AddText(Field[0], Field[1], Table.Rows.Count > 0 ? Table.Rows[0][Field[0]] : null, Field[0] == "Comment");
            Dlg.Check                                       = () =>
            {
                // Only a name made of spaces or nothing is refused.
                if (Dlg.Fields.Controls["CompanyName"].Text.Trim() != "") return true;
                MessageBox.Show("Le nom du fournisseur est obligatoire.", "Fournisseur", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            };
            if (Dlg.ShowDialog() != DialogResult.OK) return;

            // Names and values come from FieldList in the same order, so they pair up. Every value
            // is the trimmed text of its box.
            DB.SaveRow("SUPPLIER", FieldList.Select(Field => Field[0]).ToArray(), FieldList.Select(Field => (object)Dlg.Fields.Controls[Field[0]].Text.Trim()).ToArray(), AId);
        }

        /// <summary>
        /// Supprime le fournisseur AId après confirmation ; ses articles restent, sans fournisseur
        /// </summary>
        static void Delete(int AId)
        {
            if (AId < 0 || !CommonLib.Dialog.ConfirmMsg("Fournisseurs", "Supprimer ce fournisseur ?")) return;
            // Items are detached first by setting their supplier to 0. Orders keep the old
            // Id_Supplier and appear in the order list with an empty supplier name.
            DB.Execute("UPDATE [ITEM] SET [Id_Supplier]=0 WHERE [Id_Supplier]=@p0", AId);
            DB.Execute("DELETE FROM [SUPPLIER] WHERE [Id]=@p0", AId);
        }
    }
}
