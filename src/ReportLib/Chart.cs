/*
 * Opens statistics charts as modal forms. ChartViewerDlg resolves the chart type, asking the user
 * first when given Choice, then builds and shows the matching form. Chart forms call PieForm,
 * which sets up the window through ChartForm and fills a docked pie control, and Slices turns
 * query rows into pie values. Titles is indexed by the TChart value minus one, so its order must
 * follow the enum and Choice must never reach PieForm or ChartForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ChartCtrl;
using ChartCtrl.Data;
using CommonForm;
using Stock;

namespace ReportLib
{
    /// <summary>
    /// Graphiques statistiques
    /// </summary>
    public static class Chart
    {
        /// <summary>
        /// These numeric values matter, because the combo index plus one and the Titles index minus
        /// one both rely on this order.
        /// </summary>
        public enum TChart { Choice = 0, MovementEvolution = 1, CategoryDistribution = 2, SupplierDistribution = 3, ItemsState = 4 }

        /// <summary>
        /// Titres des graphiques, dans l'ordre de TChart (sans Choice)
        /// </summary>
        static readonly string[] Titles = { "Evolution des entrées-sorties", "Répartition par catégorie", "Répartition par fournisseur", "Etat du stock" };

        /// <summary>
        /// Couleurs des parts, reprises en boucle
        /// </summary>
        static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.YellowGreen, Color.Tomato, Color.MediumPurple, Color.Gold, Color.Turquoise, Color.HotPink, Color.Sienna, Color.Gray };

        /// <summary>
        /// Ouvre un graphique ; Choice le fait d'abord choisir
        /// </summary>
        public static void ChartViewerDlg(TChart AChart)
        {
            // Choice is replaced by the user's pick, and cancelling returns without opening
            // anything.
            if (AChart == TChart.Choice)
                using (FieldsDlg Dlg = new FieldsDlg("Statistiques"))
                {
                    ComboBox Combo                      = Dlg.Add("Chart", "Graphique", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Height = 22 });
                    Combo.Items.AddRange(Titles);
                    Combo.SelectedIndex                 = 0;
                    if (Dlg.ShowDialog() != DialogResult.OK) return;
                    // Combo index 0 is the first title, so adding 1 gives its TChart; for example,
                    // index 2 becomes SupplierDistribution (3).
                    AChart                              = (TChart)(Combo.SelectedIndex + 1);
                }
            Form Form;
            switch (AChart)
            {
                case TChart.MovementEvolution:      Form = new FChart_MovementEvolution(); break;
                case TChart.CategoryDistribution:   Form = new FChart_CategoryDistribution(); break;
                case TChart.SupplierDistribution:   Form = new FChart_SupplierDistribution(); break;
                // ItemsState and any value not matched above open the stock state chart.
                default:                            Form = new FChart_ItemsState(); break;
            }
            // The form is disposed once its modal window closes.
            using (Form) Form.ShowDialog();
        }

        /// <summary>
        /// Prépare AForm (titre du graphique AChart) et y place un camembert des parts AValues
        /// </summary>
        public static void PieForm(Form AForm, TChart AChart, IEnumerable<PieValue> AValues)
        {
            PieChartControl Pie                         = new PieChartControl { Name = "Pie", Dock = DockStyle.Fill, BackColor = Color.White };
            ChartForm(AForm, AChart);
            // Uses the same index as ChartForm, so CategoryDistribution (2) takes Titles[1].
            Pie.Title.Text                              = Titles[(int)AChart - 1];
            Pie.PieData.AddRange(AValues);
            AForm.Controls.Add(Pie);
            // Called after the slices are added and the control is on the form.
            Pie.RefreshPie();
        }

        /// <summary>
        /// Titre, taille et position d'une fenêtre de graphique
        /// </summary>
        public static void ChartForm(Form AForm, TChart AChart)
        {
            AForm.Text                                  = "Statistiques - " + Titles[(int)AChart - 1];
            AForm.Size                                  = new Size(800, 550);
            AForm.StartPosition                         = FormStartPosition.CenterParent;
            AForm.ShowInTaskbar                         = false;
            AForm.BackColor                             = Color.White;
        }

        /// <summary>
        /// Une part par ligne de ATable (libellé, nombre d'articles, valeur du stock en info-bulle)
        /// </summary>
        public static IEnumerable<PieValue> Slices(DataTable ATable)
        {
            for (int i = 0; i < ATable.Rows.Count; i++)
            {
                DataRow Row                             = ATable.Rows[i];
                // Column 1 sizes the slice, column 0 is the label and column 2 is the currency
                // value. Alpha 230 lightens the colours slightly, and i modulo 10 cycles through
                // Palette, so the eleventh row is SteelBlue again.
                yield return new PieValue(Convert.ToDouble(Row[1]), Color.FromArgb(230, Palette[i % Palette.Length]), 0, Row[0].ToString(),
                                          Row[1].ToString() + " article(s), valeur " + Convert.ToDouble(Row[2]).ToString(CommonLib.Culture.Format.CurrencyString()));
            }
        }
    }
}
