using System;
using System.Data;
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
        static readonly string[,] Fields =
        {
            { "CompanyName", "Raison sociale" }, { "Address", "Adresse" }, { "ZipCode", "Code postal" }, { "City", "Ville" },
            { "Country", "Pays" }, { "Phone", "Téléphone" }, { "Fax", "Fax" }, { "Email", "E-mail" }, { "WebSite", "Site web" },
            { "Comment", "Commentaires" },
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
                for (int i = 0; i < Fields.GetLength(0); i++) Dlg.AddText(Fields[i, 0], Fields[i, 1], Row == null ? "" : Row[Fields[i, 0]], Fields[i, 0] == "Comment");
                if (Dlg.ShowDialog() != DialogResult.OK) return;
                object[] Values                             = new object[Fields.GetLength(0) + 2];
                string Sets                                 = "";
                for (int i = 0; i < Fields.GetLength(0); i++)
                {
                    Values[i]                               = Dlg.Fields.Controls[Fields[i, 0]].Text;
                    Sets                                    += "[" + Fields[i, 0] + "]=@p" + i.ToString() + ", ";
                }
                Values[Values.Length - 2]                   = DateTime.Now;
                Values[Values.Length - 1]                   = Row == null ? AppData.Id_File : Id;
                int n                                       = Fields.GetLength(0);
                if (Row != null) DB.Execute("UPDATE [COMPANY] SET " + Sets + "[Mod_Date]=@p" + n.ToString() + " WHERE [Id]=@p" + (n + 1).ToString(), Values);
                else Id = DB.Insert("INSERT INTO [COMPANY] ([CompanyName], [Address], [ZipCode], [City], [Country], [Phone], [Fax], [Email], [WebSite], [Comment], [Add_Date], [Id_File]) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)", Values);
            }
        }
    }
}
