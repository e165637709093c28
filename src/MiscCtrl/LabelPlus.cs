using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Ctrls.Properties;

namespace MiscCtrl
{
    /// <summary>Étiquette dessinée : texte ombré et aligné, image avant le texte, bordures par côté et fond dégradé.</summary>
    public class LabelPlus : Control
    {
        /// <summary>Bordures de chaque côté (sous-objet réglé par le concepteur).</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class BordersProperties
        {
            public Color TopColor { get; set; } = Color.Gray;
            public Color BottomColor { get; set; } = Color.Gray;
            public Color LeftColor { get; set; } = Color.Gray;
            public Color RightColor { get; set; } = Color.Gray;
            public bool TopVisible { get; set; }
            public bool BottomVisible { get; set; }
            public bool LeftVisible { get; set; }
            public bool RightVisible { get; set; }
            public int TopWidth { get; set; } = 1;
            public int BottomWidth { get; set; } = 1;
            public int LeftWidth { get; set; } = 1;
            public int RightWidth { get; set; } = 1;
        }

        public LabelPlus()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BordersProperties Borders { get; } = new BordersProperties();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GradientBackground GradientBackground { get; } = new GradientBackground();

        public Padding BordersMargin { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
        public Padding TextMargin { get; set; }
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
        public Color TextShadowColor { get; set; } = Color.FromArgb(30, 0, 0, 0);
        public int TextShadowDepth { get; set; } = 1;
        public Bitmap Image { get; set; }
        public int Image2TextSpacing { get; set; }

        // Réglages du concepteur sans effet sur ce dessin
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public bool ShowTopBorder { get; set; }
        public bool ShowBottomBorder { get; set; }
        public bool ShowLeftBorder { get; set; }
        public bool ShowRightBorder { get; set; }
        public bool MiddleHorizontalLine { get; set; }
        public TextImageRelation TextImageRelation { get; set; }
        public bool ImageBlink { get; set; }
        public int ImageBlinkInterval { get; set; }
        public bool TextBlink { get; set; }
        public int TextBlinkInterval { get; set; }
        public bool AutoSlide { get; set; }
        public int AutoSlideLatentTime { get; set; }
        public int AutoSlideSpeed { get; set; }
        public bool Checkable { get; set; }
        public bool Checked { get; set; }
        public string CheckedText { get; set; }
        public string CheckedToolTip { get; set; }
        public string UnCheckedToolTip { get; set; }
        public bool LinkActive { get; set; }
        public Font LinkFont { get; set; }
        public Color LinkForeColor { get; set; }

        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G          = e.Graphics;
            G.TextRenderingHint = TextRendering;
            Rectangle R         = ClientRectangle;

            if (GradientBackground.Enabled && R.Width > 0 && R.Height > 0)
            {
                Rectangle M = GradientBackground.Margin;
                Rectangle BrushRect = new Rectangle(R.X + M.X, R.Y + M.Y, Math.Max(1, R.Width + M.Width), Math.Max(1, R.Height + M.Height));
                using (LinearGradientBrush B = new LinearGradientBrush(BrushRect, GradientBackground.Color1, GradientBackground.Color2, (LinearGradientMode)GradientBackground.GradientMode))
                    G.FillRectangle(B, R);
            }

            // Bordures, en retrait de BordersMargin
            Padding BM = BordersMargin;
            Rectangle Bd = new Rectangle(BM.Left, BM.Top, Width - BM.Horizontal, Height - BM.Vertical);
            if (Borders.TopVisible)    FillEdge(G, Borders.TopColor,    new Rectangle(Bd.X, Bd.Y, Bd.Width, Borders.TopWidth));
            if (Borders.BottomVisible) FillEdge(G, Borders.BottomColor, new Rectangle(Bd.X, Bd.Bottom - Borders.BottomWidth, Bd.Width, Borders.BottomWidth));
            if (Borders.LeftVisible)   FillEdge(G, Borders.LeftColor,   new Rectangle(Bd.X, Bd.Y, Borders.LeftWidth, Bd.Height));
            if (Borders.RightVisible)  FillEdge(G, Borders.RightColor,  new Rectangle(Bd.Right - Borders.RightWidth, Bd.Y, Borders.RightWidth, Bd.Height));

            // Image avant le texte
            Rectangle T = new Rectangle(TextMargin.Left, TextMargin.Top, Width - TextMargin.Horizontal, Height - TextMargin.Vertical);
            if (Image != null)
            {
                G.DrawImage(Image, T.X, T.Y + (T.Height - Image.Height) / 2, Image.Width, Image.Height);
                T.X     += Image.Width + Image2TextSpacing;
                T.Width -= Image.Width + Image2TextSpacing;
            }
            if (string.IsNullOrEmpty(Text) || T.Width <= 0) return;

            using (StringFormat F = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                int Alignment   = (int)TextAlignment;   // Top* < 16 <= Middle* < 256 <= Bottom*
                F.Alignment     = (Alignment & 0x111) != 0 ? StringAlignment.Near : (Alignment & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                F.LineAlignment = Alignment < 16 ? StringAlignment.Near : Alignment < 256 ? StringAlignment.Center : StringAlignment.Far;
                F.Trimming      = TextTrimming;
                if (TextShadowDepth > 0 && Enabled)
                    using (SolidBrush B = new SolidBrush(TextShadowColor))
                        G.DrawString(Text, Font, B, new Rectangle(T.X + TextShadowDepth, T.Y + TextShadowDepth, T.Width, T.Height), F);
                using (SolidBrush B = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    G.DrawString(Text, Font, B, T, F);
            }
        }

        static void FillEdge(Graphics G, Color AColor, Rectangle R)
        {
            using (SolidBrush B = new SolidBrush(AColor)) G.FillRectangle(B, R);
        }
    }
}
