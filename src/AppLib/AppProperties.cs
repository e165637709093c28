using System;
using System.Windows.Forms;
using RegistryLib;

namespace AppLib
{
    /// <summary>
    /// Propriétés de l'application
    /// </summary>
    public static class AppProperties
    {
        /// <summary>
        /// Applique les propriétés enregistrées (mêmes clés que Stock.Config)
        /// </summary>
        public static void Set()
        {
            Stock.Config.SaveMainFormPosition               = Source.ReadBool("", "SaveMainFormPosition", true);
        }

        /// <summary>
        /// Fiche des propriétés ; Valider les enregistre et les applique
        /// </summary>
        public static void EditDlg()
        {
            using (CommonForm.FieldsDlg Dlg = new CommonForm.FieldsDlg("Propriétés"))
            {
                CheckBox SavePosition                       = Dlg.Add("SaveMainFormPosition", "Fenêtre principale", new CheckBox { Text = "Mémoriser la taille de la fenêtre principale", Checked = Stock.Config.SaveMainFormPosition, Height = 22 });
                if (Dlg.ShowDialog() != DialogResult.OK) return;
                Source.Write("", "SaveMainFormPosition", SavePosition.Checked.ToString());
            }
            Set();
        }
    }
}
