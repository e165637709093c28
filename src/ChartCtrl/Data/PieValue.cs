using System.Drawing;

namespace ChartCtrl.Data
{
    /// <summary>Une part du camembert : valeur, couleur, décalage vers l'extérieur (fraction du rayon), texte et info-bulle.</summary>
    public class PieValue
    {
        public PieValue(double AValue, Color AColor, double ADisplacement, string AText, string AToolTip)
        {
            Value           = AValue;
            Color           = AColor;
            Displacement    = ADisplacement;
            Text            = AText;
            ToolTip         = AToolTip;
        }

        public double Value { get; set; }
        public Color Color { get; set; }
        public double Displacement { get; set; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
    }
}
