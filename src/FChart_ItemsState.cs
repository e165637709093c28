using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Graphique : ItemsState
    /// </summary>
    public class FChart_ItemsState : Form
    {
        public FChart_ItemsState()
        {
            throw new NotImplementedException();
        }
    }
}
