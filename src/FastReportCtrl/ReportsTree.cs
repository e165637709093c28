using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using AppLib;
using CommonForm;
using DataBaseLib;
using FastReport;

namespace FastReportCtrl
{
    /// <summary>
    /// Rapports personnalisés
    /// </summary>
    public static class ReportsTree
    {
        /// <summary>
        /// Rapport personnalisé lu dans le fichier AFileName
        /// </summary>
        static Report Load(string AFileName)
        {
            Report Result                                   = new Report();
            Result.Load(AFileName);
            return Result;
        }

        /// <summary>
        /// Liste des rapports du dossier Reports des données : nouveau, modifier (concepteur), aperçu, supprimer
        /// </summary>
        public static void Dialog()
        {
            string Dir                                      = System.IO.Path.Combine(AppData.DataDirectory, "Reports");
            string[] Files                                  = new string[0];
            Directory.CreateDirectory(Dir);
            using (GridDlg Dlg = new GridDlg("Rapports personnalisés", () =>
            {
                Files                                       = Directory.GetFiles(Dir, "*.txt");
                Array.Sort(Files);
                DataTable Table                             = new DataTable();
                Table.Columns.Add("Id", typeof(int));
                Table.Columns.Add("Rapport");
                Table.Columns.Add("Fichier");
                for (int i = 0; i < Files.Length; i++) Table.Rows.Add(i, Load(Files[i]).Title, System.IO.Path.GetFileName(Files[i]));
                return Table;
            }))
            {
                Dlg.AddButton("Supprimer", () =>
                {
                    if (Dlg.SelectedId < 0) return;
                    if (MessageBox.Show("Supprimer le rapport « " + Load(Files[Dlg.SelectedId]).Title + " » ?", "Rapports personnalisés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(Files[Dlg.SelectedId]);
                });
                Dlg.AddButton("Aperçu", () =>
                {
                    if (Dlg.SelectedId < 0) return;
                    Report Report                           = Load(Files[Dlg.SelectedId]);
                    DataTable Data;
                    try { Data = DB.Select(Report.Sql); }
                    catch (System.Data.Common.DbException ex) { MessageBox.Show(ex.Message, "Erreur SQL", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    Report.RegisterData(Data, "Données");
                    Report.Show();
                });
                Dlg.AddButton("Modifier", () =>
                {
                    if (Dlg.SelectedId < 0) return;
                    Report Report                           = Load(Files[Dlg.SelectedId]);
                    if (Report.Design()) Report.Save(Files[Dlg.SelectedId]);
                });
                Dlg.AddButton("Nouveau", () =>
                {
                    Report Report                           = new Report { Title = "Nouveau rapport", Sql = "SELECT [Code], [Title] FROM [ITEM]" };
                    int No                                  = 1;
                    while (File.Exists(System.IO.Path.Combine(Dir, "Rapport" + No.ToString() + ".txt"))) No++;
                    if (Report.Design()) Report.Save(System.IO.Path.Combine(Dir, "Rapport" + No.ToString() + ".txt"));
                });
                Dlg.ShowDialog();
            }
        }
    }
}
