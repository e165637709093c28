using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonForm;
using DataBaseLib;

namespace AppLib
{
    /// <summary>
    /// Entreprise du fichier courant
    /// </summary>
    public static class Company
    {
        static readonly string[][] Fields =
        {
            new[] { "CompanyName", "Raison sociale" }, new[] { "Address", "Adresse" }, new[] { "ZipCode", "Code postal" }, new[] { "City", "Ville" },
            new[] { "Country", "Pays" }, new[] { "Phone", "Téléphone" }, new[] { "Fax", "Fax" }, new[] { "Email", "E-mail" }, new[] { "WebSite", "Site web" },
            new[] { "Comment", "Commentaires" },
        };

        /// <summary>
        /// Ouvre la fiche de l'entreprise quand le fichier courant n'en a pas ; true si elle s'est ouverte
        /// </summary>
        public static bool OpenEditDlgIfTableEmpty()
        {
            if (Convert.ToInt32(DB.Scalar("SELECT COUNT(*) FROM [COMPANY] WHERE [Id_File]=@p0", AppData.Id_File)) > 0) return false;
            int Id                                          = 0;
            EditDlg(ref Id);
            return true;
        }

        /// <summary>
        /// Fiche de l'entreprise Id ; une nouvelle quand Id n'est pas une ligne
        /// </summary>
        public static void EditDlg(ref int Id)
        {
            DataTable Table                                 = DB.Select("SELECT * FROM [COMPANY] WHERE [Id]=@p0", Id);
            DataRow Row                                     = Table.Rows.Count > 0 ? Table.Rows[0] : null;
            using (FieldsDlg Dlg = new FieldsDlg("Entreprise"))
            {
                foreach (string[] Field in Fields) Dlg.AddText(Field[0], Field[1], Row == null ? "" : Row[Field[0]], Field[0] == "Comment");
                if (Dlg.ShowDialog() != DialogResult.OK) return;
                Id                                          = DB.SaveRow("COMPANY", Fields.Select(Field => Field[0]).ToArray(), Fields.Select(Field => (object)Dlg.Fields.Controls[Field[0]].Text).ToArray(), Row == null ? -1 : Id);
            }
        }
    }
}
