using System.Drawing;
using System.Windows.Forms;
using AppLib;
using ChartCtrl.Data;
using ReportLib;

namespace Stock
{
    /// <summary>
    /// Graphique : articles en stock, à acheter, en alarme (les règles de la fenêtre principale)
    /// </summary>
    public class FChart_ItemsState : Form
    {
        public FChart_ItemsState()
        {
            Chart.PieForm(this, Chart.TChart.ItemsState, new[] {
                new PieValue(Item.GetOkItemCount(),       Color.FromArgb(230, Color.GreenYellow), 0, "Articles en stock",  ""),
                new PieValue(Item.GetPurchaseItemCount(), Color.FromArgb(230, Color.OrangeRed),   0, "Articles à acheter", ""),
                new PieValue(Item.GetAlarmItemCount(),    Color.FromArgb(230, Color.Orange),      0, "Articles en alarme", "") });
        }
    }
}
