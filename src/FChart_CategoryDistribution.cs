/*
 * Draws a pie chart of the current file's items grouped by category.
 */
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using ReportLib;

namespace Stock
{
    /// <summary>
    /// Graphique : nombre d'articles et valeur du stock par catégorie
    /// </summary>
    public class FChart_CategoryDistribution : Form
    {
        public FChart_CategoryDistribution()
        {
            // Null and empty categories share one group, and a category whose stock value sums to
            // null shows 0.
            Chart.PieForm(this, Chart.TChart.CategoryDistribution, Chart.Slices(DB.Select("SELECT COALESCE(NULLIF([Category], ''), '(sans catégorie)') AS Name, COUNT(*), COALESCE(SUM([Stock] * [PurchasePrice]), 0) FROM [ITEM] WHERE [Id_File]=@p0 GROUP BY 1 ORDER BY 1", AppData.Id_File)));
        }
    }
}
