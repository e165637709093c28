using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using ChartCtrl.Data;
using GfxLib;

namespace ChartCtrl
{
    /// <summary>Couleur du contour des parts.</summary>
    public enum EdgeColorType { SystemColor, SurfaceColor, ContrastColor, DarkerThanSurface, LighterThanSurface }

    /// <summary>Ombrage du flanc du camembert.</summary>
    public enum ShadowStyle { NoShadow, UniformShadow, GradualShadow }

    /// <summary>Position de la légende autour du graphique.</summary>
    public enum TPosition { Top, Bottom, Left, Right }

    /// <summary>Camembert en relief avec titre, textes des parts et légende.</summary>
    public class PieChartControl : Control
    {
        /// <summary>Fond du contrôle (dessiné seulement si Visible et non Transparent).</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class BackgroundProperties
        {
            public Color Color1 { get; set; } = Color.White;
            public Color Color2 { get; set; } = Color.White;
            public LinearGradientMode GradientMode { get; set; }
            public bool Transparent { get; set; } = true;
            public bool Visible { get; set; } = true;
            public override string ToString() { return ""; }
        }

        /// <summary>Légende : un carré de couleur et un texte par part.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class LegendProperties
        {
            public bool Visible { get; set; } = true;
            public TPosition Position { get; set; } = TPosition.Bottom;
            public Font Font { get; set; } = new Font("Arial", 8.25F);
            public Color TextColor { get; set; } = Color.Black;
            public string TextFormatString { get; set; } = "<Text> (<Percent>)";
            public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
            public Color TextShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
            public int TextShadowDepth { get; set; }
            public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
            public Color BackgroundColor1 { get; set; } = Color.Transparent;
            public Color BackgroundColor2 { get; set; } = Color.Transparent;
            public LinearGradientMode BackgroundGradientMode { get; set; } = LinearGradientMode.Vertical;
            public Color BackgroundBorderColor { get; set; } = Color.Gray;
            public int BackgroundBorderWidth { get; set; }
            public int GraphMargin { get; set; } = 10;
            public int ItemWidth { get; set; } = 200;
            public Padding Margin { get; set; }
            public override string ToString() { return ""; }
        }

        /// <summary>Titre au-dessus du graphique.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class TitleProperties
        {
            public bool Visible { get; set; } = true;
            public string Text { get; set; } = "";
            public Font Font { get; set; } = new Font("Arial", 9.75F, FontStyle.Bold);
            public Color TextColor { get; set; } = Color.Black;
            public TTextAligment Aligment { get; set; } = TTextAligment.Center;
            public Color ShadowColor { get; set; } = Color.FromArgb(50, 0, 0, 0);
            public int ShadowDepth { get; set; }
            public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
            public StringTrimming TextTrimming { get; set; } = StringTrimming.EllipsisCharacter;
            public int GraphMargin { get; set; } = 10;
            public Padding Margin { get; set; }
            public override string ToString() { return Text; }
        }

        public PieChartControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BackgroundProperties Background { get; } = new BackgroundProperties();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LegendProperties Legend { get; } = new LegendProperties();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TitleProperties Title { get; } = new TitleProperties();

        /// <summary>Les parts, dans l'ordre de dessin ; appeler RefreshPie() après modification.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<PieValue> PieData { get; } = new List<PieValue>();

        public Padding ContentMargin { get; set; } = new Padding(10);
        public Padding GraphMargin { get; set; }
        public float InitialAngle { get; set; }
        public float SliceRelativeHeight { get; set; } = 0.15F;
        public float EdgeLineWidth { get; set; } = 1F;
        public EdgeColorType EdgeColorType { get; set; } = EdgeColorType.SurfaceColor;
        public ShadowStyle ShadowStyle { get; set; } = ShadowStyle.GradualShadow;
        public bool HideText { get; set; }
        public string TextFormatString { get; set; } = "<Value>";
        public string ValueFormatString { get; set; } = "0";
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;
        public bool FitChart { get; set; }
        public bool DrawGhostGraph { get; set; }
        public Color GhostGraphColor { get; set; } = Color.White;
        public bool Rotation { get; set; }
        public bool OnlyOneRotation { get; set; }
        public int RotationInterval { get; set; } = 100;

        /// <summary>Redessine le graphique après un changement de PieData.</summary>
        public void RefreshPie() { Invalidate(); }

        /// <summary>Texte écrit sur une part (TextFormatString).</summary>
        public string GetSliceText(PieValue AValue) { return FormatText(TextFormatString, AValue); }

        /// <summary>Texte d'une ligne de légende (Legend.TextFormatString).</summary>
        public string GetLegendText(PieValue AValue) { return FormatText(Legend.TextFormatString, AValue); }

        string FormatText(string AFormat, PieValue AValue)
        {
            double Total = 0;
            foreach (PieValue V in PieData) if (V.Value > 0) Total += V.Value;
            double Percent = Total > 0 && AValue.Value > 0 ? AValue.Value * 100 / Total : 0;
            return (AFormat ?? "").Replace("<Value>", AValue.Value.ToString(ValueFormatString))
                                  .Replace("<Percent>", Percent.ToString("0.#") + " %")
                                  .Replace("<Text>", AValue.Text ?? "");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G              = e.Graphics;
            G.SmoothingMode         = SmoothingMode;
            G.CompositingQuality    = CompositingQuality;
            G.InterpolationMode     = InterpolationMode;

            if (Background.Visible && !Background.Transparent && Width > 0 && Height > 0)
                using (LinearGradientBrush B = new LinearGradientBrush(ClientRectangle, Background.Color1, Background.Color2, Background.GradientMode))
                    G.FillRectangle(B, ClientRectangle);

            Rectangle R = Deflate(ClientRectangle, ContentMargin);

            // Titre
            if (Title.Visible && !string.IsNullOrEmpty(Title.Text))
            {
                G.TextRenderingHint = Title.TextRendering;
                int H = (int)Math.Ceiling(G.MeasureString(Title.Text, Title.Font, Math.Max(1, R.Width)).Height) + Title.Margin.Vertical;
                using (StringFormat F = Format((StringAlignment)Title.Aligment, StringAlignment.Center, Title.TextTrimming))
                    DrawText(G, Title.Text, Title.Font, Title.TextColor, Title.ShadowColor, Title.ShadowDepth, Deflate(new Rectangle(R.X, R.Y, R.Width, H), Title.Margin), F);
                R.Y += H + Title.GraphMargin; R.Height -= H + Title.GraphMargin;
            }

            // Place de la légende
            Rectangle Box = Rectangle.Empty;
            int LineH = Legend.Font.Height + 4, Cols = 1;
            if (Legend.Visible && PieData.Count > 0)
            {
                bool Side   = Legend.Position == TPosition.Left || Legend.Position == TPosition.Right;
                Cols        = Side ? 1 : Math.Max(1, Math.Min(PieData.Count, R.Width / Math.Max(1, Legend.ItemWidth)));
                int W       = Math.Min(Cols * Legend.ItemWidth, Side ? R.Width / 2 : R.Width) + Legend.Margin.Horizontal;
                int H       = (PieData.Count + Cols - 1) / Cols * LineH + 4 + Legend.Margin.Vertical;
                int Gap     = Legend.GraphMargin;
                switch (Legend.Position)
                {
                    case TPosition.Top:     Box = new Rectangle(R.X + (R.Width - W) / 2, R.Y, W, H);          R.Y += H + Gap; R.Height -= H + Gap; break;
                    case TPosition.Bottom:  Box = new Rectangle(R.X + (R.Width - W) / 2, R.Bottom - H, W, H); R.Height -= H + Gap; break;
                    case TPosition.Left:    Box = new Rectangle(R.X, R.Y + (R.Height - H) / 2, W, H);         R.X += W + Gap; R.Width -= W + Gap; break;
                    default:                Box = new Rectangle(R.Right - W, R.Y + (R.Height - H) / 2, W, H); R.Width -= W + Gap; break;
                }
                PaintLegend(G, Box, Cols, LineH);
            }
            PaintPie(G, Deflate(R, GraphMargin));
        }

        void PaintLegend(Graphics G, Rectangle Box, int Cols, int LineH)
        {
            if (Box.Width <= 0 || Box.Height <= 0) return;
            using (LinearGradientBrush B = new LinearGradientBrush(Box, Legend.BackgroundColor1, Legend.BackgroundColor2, Legend.BackgroundGradientMode))
                G.FillRectangle(B, Box);
            if (Legend.BackgroundBorderWidth > 0)
                using (Pen P = new Pen(Legend.BackgroundBorderColor, Legend.BackgroundBorderWidth))
                    G.DrawRectangle(P, Box.X, Box.Y, Box.Width - 1, Box.Height - 1);

            G.TextRenderingHint = Legend.TextRendering;
            Rectangle In = Deflate(Rectangle.Inflate(Box, -2, -2), Legend.Margin);
            int CellW = In.Width / Cols, Sq = LineH - 6;
            using (StringFormat F = Format(StringAlignment.Near, StringAlignment.Center, Legend.TextTrimming))
                for (int i = 0; i < PieData.Count; i++)
                {
                    Rectangle Cell = new Rectangle(In.X + i % Cols * CellW, In.Y + i / Cols * LineH, CellW, LineH);
                    using (SolidBrush B = new SolidBrush(PieData[i].Color)) G.FillRectangle(B, Cell.X + 2, Cell.Y + 3, Sq, Sq);
                    using (Pen P = new Pen(Darken(PieData[i].Color, .6f))) G.DrawRectangle(P, Cell.X + 2, Cell.Y + 3, Sq, Sq);
                    Rectangle T = new Rectangle(Cell.X + Sq + 6, Cell.Y, Cell.Width - Sq - 8, LineH);
                    DrawText(G, GetLegendText(PieData[i]), Legend.Font, Legend.TextColor, Legend.TextShadowColor, Legend.TextShadowDepth, T, F);
                }
        }

        /// <summary>Flancs (partie avant), dessus, contours puis textes des parts non nulles.</summary>
        void PaintPie(Graphics G, Rectangle R)
        {
            double Total = 0, MaxDisp = 0;
            foreach (PieValue V in PieData) if (V.Value > 0) { Total += V.Value; MaxDisp = Math.Max(MaxDisp, V.Displacement); }
            if (Total <= 0 || R.Width <= 4 || R.Height <= 4) return;

            float Rel   = Math.Max(0, SliceRelativeHeight);
            float Ratio = Rel > 0 ? 0.55f : 1f;         // aplatissement du dessus en relief
            float W     = (float)(Math.Min(R.Width, R.Height / (Ratio + Rel)) / (1 + MaxDisp));
            float H     = W * Ratio, Thick = W * Rel;
            RectangleF Top = new RectangleF(R.X + (R.Width - W) / 2, R.Y + (R.Height - H - Thick) / 2, W, H);

            var Slices = new List<Tuple<PieValue, float, float, RectangleF>>();     // valeur, début, étendue, rectangle décalé
            float Start = InitialAngle;
            foreach (PieValue V in PieData)
            {
                if (V.Value <= 0) continue;
                float Sweep = (float)(V.Value * 360 / Total);
                double Mid  = (Start + Sweep / 2) * Math.PI / 180;
                RectangleF S = Top;
                S.Offset((float)(Math.Cos(Mid) * V.Displacement * W / 2), (float)(Math.Sin(Mid) * V.Displacement * H / 2));
                Slices.Add(Tuple.Create(V, Start, Sweep, S));
                Start += Sweep;
            }

            if (Thick > 0)
                foreach (var S in Slices)
                {
                    float A1 = ((S.Item2 % 360) + 360) % 360, A2 = A1 + S.Item3;
                    foreach (float Lo in new[] { 0f, 360f })
                    {
                        float A = Math.Max(A1, Lo), B = Math.Min(A2, Lo + 180);
                        if (B <= A) continue;
                        RectangleF Bottom = S.Item4; Bottom.Offset(0, Thick);
                        using (GraphicsPath Path = new GraphicsPath())
                        using (Brush Br = SideBrush(S.Item1.Color, S.Item4))
                        {
                            Path.AddArc(S.Item4, A, B - A);
                            Path.AddArc(Bottom, B, A - B);
                            Path.CloseFigure();
                            G.FillPath(Br, Path);
                        }
                    }
                }

            foreach (var S in Slices)
            {
                using (SolidBrush B = new SolidBrush(S.Item1.Color)) G.FillPie(B, S.Item4.X, S.Item4.Y, S.Item4.Width, S.Item4.Height, S.Item2, S.Item3);
                if (EdgeLineWidth > 0)
                    using (Pen P = new Pen(EdgeColor(S.Item1.Color), EdgeLineWidth))
                        G.DrawPie(P, S.Item4.X, S.Item4.Y, S.Item4.Width, S.Item4.Height, S.Item2, S.Item3);
            }

            if (HideText) return;
            G.TextRenderingHint = TextRendering;
            using (StringFormat F = Format(StringAlignment.Center, StringAlignment.Center, StringTrimming.None))
            using (SolidBrush B = new SolidBrush(ForeColor))
                foreach (var S in Slices)
                {
                    double Mid = (S.Item2 + S.Item3 / 2) * Math.PI / 180;
                    float X = S.Item4.X + S.Item4.Width / 2 + (float)Math.Cos(Mid) * S.Item4.Width * 0.3f;
                    float Y = S.Item4.Y + S.Item4.Height / 2 + (float)Math.Sin(Mid) * S.Item4.Height * 0.3f;
                    G.DrawString(GetSliceText(S.Item1), Font, B, X, Y, F);
                }
        }

        Brush SideBrush(Color AColor, RectangleF R)
        {
            if (ShadowStyle == ShadowStyle.NoShadow)      return new SolidBrush(AColor);
            if (ShadowStyle == ShadowStyle.UniformShadow) return new SolidBrush(Darken(AColor, .7f));
            LinearGradientBrush B = new LinearGradientBrush(RectangleF.Inflate(R, 1, 0), AColor, AColor, LinearGradientMode.Horizontal);
            ColorBlend Blend = new ColorBlend();
            Blend.Colors     = new[] { Darken(AColor, .45f), Darken(AColor, .85f), Darken(AColor, .45f) };
            Blend.Positions  = new[] { 0f, .4f, 1f };
            B.InterpolationColors = Blend;
            return B;
        }

        Color EdgeColor(Color AColor)
        {
            switch (EdgeColorType)
            {
                case EdgeColorType.SystemColor:         return SystemColors.WindowText;
                case EdgeColorType.ContrastColor:       return AColor.GetBrightness() > .5f ? Color.Black : Color.White;
                case EdgeColorType.DarkerThanSurface:   return Darken(AColor, .7f);
                case EdgeColorType.LighterThanSurface:  return Color.FromArgb(AColor.A, ControlPaint.Light(AColor));
                default:                                return AColor;
            }
        }

        static Color Darken(Color AColor, float AFactor)
        {
            return Color.FromArgb(AColor.A, (int)(AColor.R * AFactor), (int)(AColor.G * AFactor), (int)(AColor.B * AFactor));
        }

        static Rectangle Deflate(Rectangle R, Padding P)
        {
            return new Rectangle(R.X + P.Left, R.Y + P.Top, Math.Max(0, R.Width - P.Horizontal), Math.Max(0, R.Height - P.Vertical));
        }

        static StringFormat Format(StringAlignment AHorizontal, StringAlignment AVertical, StringTrimming ATrimming)
        {
            StringFormat F = new StringFormat(StringFormatFlags.NoWrap);
            F.Alignment     = AHorizontal;
            F.LineAlignment = AVertical;
            F.Trimming      = ATrimming;
            return F;
        }

        static void DrawText(Graphics G, string AText, Font AFont, Color AColor, Color AShadow, int ADepth, Rectangle R, StringFormat F)
        {
            if (ADepth > 0)
                using (SolidBrush B = new SolidBrush(AShadow))
                    G.DrawString(AText, AFont, B, new Rectangle(R.X + ADepth, R.Y + ADepth, R.Width, R.Height), F);
            using (SolidBrush B = new SolidBrush(AColor))
                G.DrawString(AText, AFont, B, R, F);
        }
    }
}
