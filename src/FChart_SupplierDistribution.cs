using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Graphique : SupplierDistribution
    /// </summary>
    public class FChart_SupplierDistribution : Form
    {
        public FChart_SupplierDistribution()
        {
            throw new NotImplementedException();
        }
    }
}
