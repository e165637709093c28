using System;

namespace ReportLib
{
    /// <summary>
    /// Synthèses présentées en HTML
    /// </summary>
    public static class Analysis
    {
        public enum TAnalysis { Choice = 0, InventoryPricing = 1, Movement = 2, Margin = 3, Dormant = 4 }

        public static void HtmlViewerDlg(TAnalysis AAnalysis)
        {
            throw new NotImplementedException();
        }
    }
}
