using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>Barre de séparation : trait en dégradé Color1→Color2, ou barre "elliptique" qui s'estompe vers ses deux bouts.</summary>
    public class SeparatorBar : Control
    {
        /// <summary>Forme de la barre.</summary>
        public enum TStyle { Horizontal, Vertical, Elliptic }

        public SeparatorBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color Color1 { get; set; } = Color.SteelBlue;
        public Color Color2 { get; set; } = Color.Transparent;
        public TStyle Style { get; set; } = TStyle.Horizontal;

        /// <summary>Taille de la barre quand elle ne suit pas la taille du contrôle.</summary>
        public Size SeparatorSize { get; set; } = new Size(100, 2);

        /// <summary>La barre prend toute la largeur du contrôle.</summary>
        public bool SeparatorAutoWidth { get; set; } = true;

        /// <summary>La barre prend toute la hauteur du contrôle.</summary>
        public bool SeparatorAutoHeight { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int W = SeparatorAutoWidth  ? Width  : Math.Min(Width,  SeparatorSize.Width);
            int H = SeparatorAutoHeight ? Height : Math.Min(Height, SeparatorSize.Height);
            if (W <= 0 || H <= 0) return;
            Rectangle R = new Rectangle((Width - W) / 2, (Height - H) / 2, W, H);
            bool Vertical = Style == TStyle.Vertical || (Style == TStyle.Elliptic && H > W);

            using (LinearGradientBrush B = new LinearGradientBrush(Rectangle.Inflate(R, 1, 1), Color1, Color2, Vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
            {
                if (Style == TStyle.Elliptic)
                {
                    // Couleur pleine au centre, estompée en arc vers les deux bouts
                    ColorBlend Blend = new ColorBlend();
                    Blend.Colors     = new[] { Color2, Color1, Color2 };
                    Blend.Positions  = new[] { 0f, .5f, 1f };
                    B.InterpolationColors = Blend;
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    if (Math.Min(W, H) < 4) e.Graphics.FillRectangle(B, R);    // trait fin : l'ellipse serait presque invisible
                    else e.Graphics.FillEllipse(B, R);
                }
                else e.Graphics.FillRectangle(B, R);
            }
        }
    }
}
