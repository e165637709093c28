using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Graphique : MovementEvolution
    /// </summary>
    public class FChart_MovementEvolution : Form
    {
        public FChart_MovementEvolution()
        {
            throw new NotImplementedException();
        }
    }
}
