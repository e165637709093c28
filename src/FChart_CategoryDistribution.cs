using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Graphique : CategoryDistribution
    /// </summary>
    public class FChart_CategoryDistribution : Form
    {
        public FChart_CategoryDistribution()
        {
            throw new NotImplementedException();
        }
    }
}
