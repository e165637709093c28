using System;

namespace ReportLib
{
    /// <summary>
    /// Graphiques statistiques
    /// </summary>
    public static class Chart
    {
        public enum TChart { Choice = 0, MovementEvolution = 1, CategoryDistribution = 2, SupplierDistribution = 3, ItemsState = 4 }

        public static void ChartViewerDlg(TChart AChart)
        {
            throw new NotImplementedException();
        }
    }
}
