using System;

namespace FastReportCtrl
{
    /// <summary>
    /// Rapports personnalisés
    /// </summary>
    public static class ReportsTree
    {
        public static void Dialog()
        {
            throw new NotImplementedException();
        }
    }
}
