using System.ComponentModel;
using System.Drawing;

namespace Ctrls.Properties
{
    /// <summary>Fond en dégradé d'un contrôle (sous-objet réglé par le concepteur).</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class GradientBackground
    {
        /// <summary>Sens du dégradé (même ordre que LinearGradientMode).</summary>
        public enum Mode { Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }

        public Color Color1 { get; set; } = Color.Blue;
        public Color Color2 { get; set; } = Color.White;
        public bool Enabled { get; set; }
        public Mode GradientMode { get; set; } = Mode.Horizontal;

        /// <summary>Décalage du rectangle du pinceau par rapport à la zone remplie (X, Y, largeur et hauteur en plus).</summary>
        public Rectangle Margin { get; set; } = new Rectangle(-1, -1, 2, 2);
    }
}
