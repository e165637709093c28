using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using ReportLib;

namespace Stock
{
    /// <summary>
    /// Graphique : nombre d'articles et valeur du stock par fournisseur
    /// </summary>
    public class FChart_SupplierDistribution : Form
    {
        public FChart_SupplierDistribution()
        {
            // The LEFT JOIN keeps items with no supplier, which are grouped under "(sans
            // fournisseur)". Grouping by Id keeps suppliers that share a name apart. Value is
            // stock × purchase price, 0 when empty, and rows are sorted by name.
            Chart.PieForm(this, Chart.TChart.SupplierDistribution, Chart.Slices(DB.Select("SELECT COALESCE([SUPPLIER].[CompanyName], '(sans fournisseur)') AS Name, COUNT(*), COALESCE(SUM([ITEM].[Stock] * [ITEM].[PurchasePrice]), 0) FROM [ITEM] LEFT JOIN [SUPPLIER] ON ([SUPPLIER].[Id] = [ITEM].[Id_Supplier]) WHERE [ITEM].[Id_File]=@p0 GROUP BY [SUPPLIER].[Id] ORDER BY 1", AppData.Id_File)));
        }
    }
}
