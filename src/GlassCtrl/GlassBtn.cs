using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    /// <summary>Position du contenu : ligne = valeur / 3, colonne = valeur % 3.</summary>
    public enum TAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    /// <summary>Sens du verre.</summary>
    public enum TOrientation { Horizontal, Vertical }
    /// <summary>Style de dessin.</summary>
    public enum TStyle { Vista }
    /// <summary>Parties dessinées au repos.</summary>
    public enum TDefaultRendering { ImageText, BorderImageText, DrawAll }
    /// <summary>Parties dessinées sous la souris (DrawGlow : le rendu de repos plus le halo).</summary>
    public enum TOverRendering { DrawAll, DrawGlow, DrawAllWithGlow }

    /// <summary>Bouton "verre" façon Vista : dégradé en deux moitiés, coins arrondis, bordures, image et texte, halo au survol.</summary>
    public class GlassBtn : Control
    {
        /// <summary>Apparence du bouton.</summary>
        public enum Appearances { Origin }

        bool FHover;

        public GlassBtn()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color TopColor1 { get; set; } = Color.FromArgb(242, 247, 250);
        public Color TopColor2 { get; set; } = Color.FromArgb(229, 242, 250);
        public Color BottomColor1 { get; set; } = Color.FromArgb(229, 232, 250);
        public Color BottomColor2 { get; set; } = Color.FromArgb(199, 212, 250);
        public bool TopRound { get; set; } = true;
        public bool BottomRound { get; set; } = true;
        public int CornerAngle { get; set; } = 5;
        public Color BorderOuterColor1 { get; set; } = Color.FromArgb(218, 242, 252);
        public Color BorderOuterColor2 { get; set; } = Color.FromArgb(218, 242, 252);
        public int BorderOuterWidth { get; set; } = 1;
        public Color BorderInnerColor1 { get; set; } = Color.FromArgb(100, 255, 255, 255);
        public Color BorderInnerColor2 { get; set; } = Color.FromArgb(100, 255, 255, 255);
        public int BorderInnerWidth { get; set; } = 1;
        public Color GlowColor { get; set; } = Color.White;
        public TDefaultRendering DefaultRendering { get; set; } = TDefaultRendering.DrawAll;
        public TOverRendering OverRendering { get; set; } = TOverRendering.DrawAllWithGlow;
        public TAlignment Alignment { get; set; } = TAlignment.MiddleCenter;
        public Bitmap Image { get; set; }
        public Bitmap DisableImage { get; set; }
        public int Image2TextSpacing { get; set; }
        public TextImageRelation TextImageRelation { get; set; } = TextImageRelation.ImageBeforeText;
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
        public int TextShadowDepth { get; set; }
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;

        // Réglages du concepteur sans effet sur ce dessin
        public Appearances Appearance { get; set; }
        public TOrientation Orientation { get; set; }
        public TStyle Style { get; set; }
        public int BorderMargin { get; set; }
        public Bitmap UnChekedImage { get; set; }
        public bool Checked { get; set; }
        public string CheckedToolTip { get; set; }
        public string UnCheckedToolTip { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public bool TextBlink { get; set; }
        public int TextBlinkInterval { get; set; }
        public string SubText { get; set; }
        public Color SubTextColor { get; set; }
        public Font SubTextFont { get; set; }
        public Color SubTextShadowColor { get; set; }
        public int SubTextShadowDepth { get; set; }
        public int Text2SubTextSpacing { get; set; }

        protected override void OnMouseEnter(EventArgs e) { FHover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { FHover = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G                  = e.Graphics;
            G.SmoothingMode             = SmoothingMode;
            G.CompositingQuality        = CompositingQuality;
            G.TextRenderingHint         = TextRendering;
            G.InterpolationMode         = InterpolationMode.HighQualityBicubic;

            bool Hover      = FHover && Enabled;
            bool OverAll    = Hover && OverRendering != TOverRendering.DrawGlow;
            Func<Color, Color> Col = C => Enabled ? C : Grey(C);
            Rectangle R = new Rectangle(0, 0, Width - 1, Height - 1);

            if (DefaultRendering == TDefaultRendering.DrawAll || OverAll)
                PaintGlass(G, R, CornerAngle, TopRound, BottomRound, Col(TopColor1), Col(TopColor2), Col(BottomColor1), Col(BottomColor2));
            if (Hover && OverRendering != TOverRendering.DrawAll && R.Width > 0 && R.Height > 0)
                using (GraphicsPath Path = RoundRect(R, CornerAngle, TopRound, BottomRound))
                using (GraphicsPath Ellipse = new GraphicsPath())
                {
                    // Halo : ellipse centrée sur le bas du bouton, GlowColor au centre, transparente au bord
                    Ellipse.AddEllipse(R.X - R.Width / 4, R.Y + R.Height / 2, R.Width * 3 / 2, R.Height);
                    GraphicsState State = G.Save();
                    G.SetClip(Path, CombineMode.Intersect);
                    using (PathGradientBrush B = new PathGradientBrush(Ellipse))
                    {
                        B.CenterColor    = Color.FromArgb(220, GlowColor);
                        B.SurroundColors = new[] { Color.FromArgb(0, GlowColor) };
                        G.FillPath(B, Ellipse);
                    }
                    G.Restore(State);
                }
            if (DefaultRendering != TDefaultRendering.ImageText || OverAll)
            {
                PaintBorder(G, R, CornerAngle, TopRound, BottomRound, Col(BorderOuterColor1), Col(BorderOuterColor2), BorderOuterWidth);
                Rectangle Inner = Rectangle.Inflate(R, -BorderOuterWidth, -BorderOuterWidth);
                PaintBorder(G, Inner, CornerAngle - BorderOuterWidth, TopRound, BottomRound, Col(BorderInnerColor1), Col(BorderInnerColor2), BorderInnerWidth);
            }
            PaintContent(G);
        }

        /// <summary>Place l'image et le texte selon TextImageRelation (image au-dessus ou avant le texte) et Alignment.</summary>
        void PaintContent(Graphics G)
        {
            Rectangle C = Rectangle.Inflate(ClientRectangle, -3, -2);
            Bitmap Img  = !Enabled && DisableImage != null ? DisableImage : Image;
            bool Above  = TextImageRelation == TextImageRelation.ImageAboveText;
            Size T      = string.IsNullOrEmpty(Text) ? Size.Empty : Size.Ceiling(G.MeasureString(Text, Font));
            int Sp      = Img != null && T.Width > 0 ? Image2TextSpacing : 0;
            Size I      = Size.Empty;
            if (Img != null)    // réduite si elle ne tient pas
            {
                float Scale = Math.Min(1f, Math.Min(Math.Max(Above ? C.Width : C.Width - T.Width - Sp, 8) / (float)Img.Width,
                                                    Math.Max(Above ? C.Height - T.Height - Sp : C.Height, 8) / (float)Img.Height));
                I = new Size((int)(Img.Width * Scale), (int)(Img.Height * Scale));
            }
            int W = Math.Min(C.Width, Above ? Math.Max(I.Width, T.Width) : I.Width + Sp + T.Width);
            int H = Above ? I.Height + Sp + T.Height : Math.Max(I.Height, T.Height);
            int X = C.X + (C.Width - W) * ((int)Alignment % 3) / 2;
            int Y = C.Y + (C.Height - H) * ((int)Alignment / 3) / 2;
            Rectangle ImgRect  = Above ? new Rectangle(X + (W - I.Width) / 2, Y, I.Width, I.Height) : new Rectangle(X, Y + (H - I.Height) / 2, I.Width, I.Height);
            Rectangle TextRect = Above ? new Rectangle(X, Y + I.Height + Sp, W, T.Height) : new Rectangle(X + I.Width + Sp, Y + (H - T.Height) / 2, W - I.Width - Sp, T.Height);

            if (Img != null && (Enabled || Img == DisableImage)) G.DrawImage(Img, ImgRect);
            else if (Img != null) ControlPaint.DrawImageDisabled(G, Img, ImgRect.X, ImgRect.Y, Color.Transparent);
            if (T.Width == 0) return;
            using (StringFormat F = new StringFormat(StringFormatFlags.NoWrap))
            {
                F.Alignment = F.LineAlignment = StringAlignment.Center;
                F.Trimming  = StringTrimming.EllipsisCharacter;
                if (TextShadowDepth > 0 && Enabled)
                    using (SolidBrush B = new SolidBrush(TextShadowColor))
                        G.DrawString(Text, Font, B, new Rectangle(TextRect.X + TextShadowDepth, TextRect.Y + TextShadowDepth, TextRect.Width, TextRect.Height), F);
                using (SolidBrush B = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    G.DrawString(Text, Font, B, TextRect, F);
            }
        }

        static Color Grey(Color C)
        {
            int L = (int)(C.R * .3 + C.G * .59 + C.B * .11);
            return Color.FromArgb(C.A, L, L, L);
        }

        /// <summary>Rectangle aux coins de rayon ARadius, arrondis en haut et/ou en bas.</summary>
        static GraphicsPath RoundRect(Rectangle R, int ARadius, bool ATopRound, bool ABottomRound)
        {
            GraphicsPath Path = new GraphicsPath();
            int D = Math.Min(ARadius * 2, Math.Min(R.Width, R.Height));
            if (D <= 0) { Path.AddRectangle(R); return Path; }
            if (ATopRound)    { Path.AddArc(R.X, R.Y, D, D, 180, 90); Path.AddArc(R.Right - D, R.Y, D, D, 270, 90); }
            else              Path.AddLine(R.X, R.Y, R.Right, R.Y);
            if (ABottomRound) { Path.AddArc(R.Right - D, R.Bottom - D, D, D, 0, 90); Path.AddArc(R.X, R.Bottom - D, D, D, 90, 90); }
            else              Path.AddLine(R.Right, R.Bottom, R.X, R.Bottom);
            Path.CloseFigure();
            return Path;
        }

        /// <summary>Fond verre : moitié haute ATop1→ATop2, moitié basse ABottom1→ABottom2 (aussi pour GlassPanel).</summary>
        internal static void PaintGlass(Graphics G, Rectangle R, int ARadius, bool ATopRound, bool ABottomRound, Color ATop1, Color ATop2, Color ABottom1, Color ABottom2)
        {
            if (R.Width <= 0 || R.Height <= 1) return;
            int Half = R.Height / 2;
            using (GraphicsPath Path = RoundRect(R, ARadius, ATopRound, ABottomRound))
                for (int i = 0; i < 2; i++)
                {
                    Rectangle Part = i == 0 ? new Rectangle(R.X, R.Y, R.Width + 1, Half) : new Rectangle(R.X, R.Y + Half, R.Width + 1, R.Height - Half + 1);
                    GraphicsState State = G.Save();
                    G.SetClip(Part, CombineMode.Intersect);
                    using (LinearGradientBrush B = new LinearGradientBrush(Rectangle.Inflate(Part, 0, 1), i == 0 ? ATop1 : ABottom1, i == 0 ? ATop2 : ABottom2, LinearGradientMode.Vertical))
                        G.FillPath(B, Path);
                    G.Restore(State);
                }
        }

        /// <summary>Bordure de largeur AWidth en dégradé vertical AColor1→AColor2.</summary>
        static void PaintBorder(Graphics G, Rectangle R, int ARadius, bool ATopRound, bool ABottomRound, Color AColor1, Color AColor2, int AWidth)
        {
            if (AWidth <= 0 || R.Width <= AWidth || R.Height <= AWidth) return;
            using (GraphicsPath Path = RoundRect(Rectangle.Inflate(R, -(AWidth - 1) / 2, -(AWidth - 1) / 2), Math.Max(0, ARadius), ATopRound, ABottomRound))
            using (LinearGradientBrush B = new LinearGradientBrush(Rectangle.Inflate(R, 0, 1), AColor1, AColor2, LinearGradientMode.Vertical))
            using (Pen Pen = new Pen(B, AWidth))
                G.DrawPath(Pen, Path);
        }
    }
}
