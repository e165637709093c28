/*
 * Draws a 3D pie chart by hand in OnPaint. The title takes the top of the content area, the legend
 * takes a band above or below, and the remaining rectangle goes to PaintPie. PaintPie ignores
 * slices of zero or less. It draws the visible front sides of the remaining slices, then their
 * tops, then their texts. GetSliceText and GetLegendText expand the placeholders in the format
 * strings through FormatText, computing percentages against the sum of positive values in PieData.
 */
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
    public enum EdgeColorType { SurfaceColor, DarkerThanSurface }

    /// <summary>Ombrage du flanc du camembert.</summary>
    public enum ShadowStyle { NoShadow, UniformShadow, GradualShadow }

    /// <summary>Position de la légende (au-dessus ou au-dessous du graphique).</summary>
    public enum TPosition { Top, Bottom }

    /// <summary>Camembert en relief avec titre, textes des parts et légende.</summary>
    public class PieChartControl : Control
    {
        /// <summary>Fond du contrôle : réglages du concepteur sans effet, le fond reste celui du parent.</summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class BackgroundProperties
        {
            public Color Color1 { get; set; }
            public Color Color2 { get; set; }
            public LinearGradientMode GradientMode { get; set; }
            public bool Transparent { get; set; }
            public bool Visible { get; set; }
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
            public Padding Margin { get; set; }     // sans effet sur ce dessin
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
            public Padding Margin { get; set; }     // sans effet sur ce dessin
        }

        public PieChartControl()
        {
            // All drawing happens in OnPaint, double-buffered, and ResizeRedraw repaints the whole
            // control whenever its size changes.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                   | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Content serialization lets the designer save the sub-properties of these get-only
        /// objects.
        /// </summary>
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
        /// <summary>
        /// The thickness of the pie's side is a fraction of the pie's width. A value of 0 or less
        /// draws a flat disc with no sides.
        /// </summary>
        public float SliceRelativeHeight { get; set; } = 0.15F;
        public float EdgeLineWidth { get; set; } = 1F;
        public EdgeColorType EdgeColorType { get; set; } = EdgeColorType.SurfaceColor;
        public ShadowStyle ShadowStyle { get; set; } = ShadowStyle.GradualShadow;
        public bool HideText { get; set; }
        /// <summary>
        /// The placeholders are &lt;Value&gt;, &lt;Percent&gt; and &lt;Text&gt;, as replaced in
        /// FormatText.
        /// </summary>
        public string TextFormatString { get; set; } = "<Value>";
        public string ValueFormatString { get; set; } = "0";
        public TextRenderingHint TextRendering { get; set; } = TextRenderingHint.AntiAliasGridFit;
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get; set; } = CompositingQuality.HighQuality;
        public InterpolationMode InterpolationMode { get; set; } = InterpolationMode.HighQualityBicubic;

        // Réglages du concepteur sans effet sur ce dessin
        public bool FitChart { get; set; }
        public bool DrawGhostGraph { get; set; }
        public Color GhostGraphColor { get; set; }
        public bool Rotation { get; set; }
        public bool OnlyOneRotation { get; set; }
        public int RotationInterval { get; set; }

        /// <summary>Redessine le graphique après un changement de PieData.</summary>
        public void RefreshPie() { Invalidate(); }

        /// <summary>Texte écrit sur une part (TextFormatString).</summary>
        public string GetSliceText(PieValue AValue) { return FormatText(TextFormatString, AValue); }

        /// <summary>Texte d'une ligne de légende (Legend.TextFormatString).</summary>
        public string GetLegendText(PieValue AValue) { return FormatText(Legend.TextFormatString, AValue); }

        string FormatText(string AFormat, PieValue AValue)
        {
            // Only positive values count toward the total, matching the slices PaintPie actually
            // draws. With values 30, 10 and -5, the total is 40, and 30 shows as "75 %".
            double Total = 0;
            foreach (PieValue V in PieData) if (V.Value > 0) Total += V.Value;
            double Percent = Total > 0 && AValue.Value > 0 ? AValue.Value * 100 / Total : 0;
            // Text is substituted last, so placeholders inside a slice's own text are left as
            // typed.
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

            // R shrinks step by step as the title and the legend claim space, and the pie gets
            // whatever is left.
            Rectangle R = Deflate(ClientRectangle, ContentMargin);

            // Titre
            if (Title.Visible && !string.IsNullOrEmpty(Title.Text))
            {
                G.TextRenderingHint = Title.TextRendering;
                // The width is kept at 1 or more so the measurement still works when margins
                // consume the whole control.
                int H = (int)Math.Ceiling(G.MeasureString(Title.Text, Title.Font, Math.Max(1, R.Width)).Height);
                // Title.Aligment is cast straight to StringAlignment, so its numeric values are
                // read as Near, Center and Far.
                using (StringFormat F = Format((StringAlignment)Title.Aligment, StringAlignment.Center, Title.TextTrimming))
                    DrawText(G, Title.Text, Title.Font, Title.TextColor, Title.ShadowColor, Title.ShadowDepth, new Rectangle(R.X, R.Y, R.Width, H), F);
                R.Y += H + Title.GraphMargin; R.Height -= H + Title.GraphMargin;
            }

            // Légende au-dessus ou au-dessous, sur autant de colonnes de ItemWidth que la largeur le permet
            int LineH = Legend.Font.Height + 4;
            if (Legend.Visible && PieData.Count > 0)
            {
                // With a width of 450 and ItemWidth 200, there are 2 columns. Five slices then
                // take 3 rows, the box is 400 wide, and it is centered 25 pixels from the left.
                int Cols    = Math.Max(1, Math.Min(PieData.Count, R.Width / Math.Max(1, Legend.ItemWidth)));
                int W       = Math.Min(Cols * Legend.ItemWidth, R.Width), H = (PieData.Count + Cols - 1) / Cols * LineH + 4;
                bool OnTop  = Legend.Position == TPosition.Top;
                PaintLegend(G, new Rectangle(R.X + (R.Width - W) / 2, OnTop ? R.Y : R.Bottom - H, W, H), Cols, LineH);
                // A top legend pushes the chart down, while a bottom one only shortens it.
                if (OnTop) R.Y += H + Legend.GraphMargin;
                R.Height -= H + Legend.GraphMargin;
            }
            PaintPie(G, Deflate(R, GraphMargin));
        }

        void PaintLegend(Graphics G, Rectangle Box, int Cols, int LineH)
        {
            // The early return also keeps LinearGradientBrush from receiving an empty rectangle.
            if (Box.Width <= 0 || Box.Height <= 0) return;
            using (LinearGradientBrush B = new LinearGradientBrush(Box, Legend.BackgroundColor1, Legend.BackgroundColor2, Legend.BackgroundGradientMode))
                G.FillRectangle(B, Box);
            if (Legend.BackgroundBorderWidth > 0)
                using (Pen P = new Pen(Legend.BackgroundBorderColor, Legend.BackgroundBorderWidth))
                    G.DrawRectangle(P, Box.X, Box.Y, Box.Width - 1, Box.Height - 1);

            G.TextRenderingHint = Legend.TextRendering;
            Rectangle In = Rectangle.Inflate(Box, -2, -2);
            // The color square is LineH - 6 pixels wide, leaving 3 pixels above and below it in
            // each row.
            int CellW = In.Width / Cols, Sq = LineH - 6;
            using (StringFormat F = Format(StringAlignment.Near, StringAlignment.Center, Legend.TextTrimming))
                for (int i = 0; i < PieData.Count; i++)
                {
                    // Items fill rows left to right. With 2 columns, item 3 lands in column 1 of
                    // row 1.
                    Rectangle Cell = new Rectangle(In.X + i % Cols * CellW, In.Y + i / Cols * LineH, CellW, LineH);
                    using (SolidBrush B = new SolidBrush(PieData[i].Color)) G.FillRectangle(B, Cell.X + 2, Cell.Y + 3, Sq, Sq);
                    using (Pen P = new Pen(Darken(PieData[i].Color, .6f))) G.DrawRectangle(P, Cell.X + 2, Cell.Y + 3, Sq, Sq);
                    Rectangle T = new Rectangle(Cell.X + Sq + 6, Cell.Y, Cell.Width - Sq - 8, LineH);
                    // The legend lists every entry of PieData, including the zero or negative
                    // values that the pie omits.
                    DrawText(G, GetLegendText(PieData[i]), Legend.Font, Legend.TextColor, Legend.TextShadowColor, Legend.TextShadowDepth, T, F);
                }
        }

        /// <summary>Flancs (moitié avant), dessus, contours puis textes des parts non nulles.</summary>
        void PaintPie(Graphics G, Rectangle R)
        {
            List<PieValue> Shown = PieData.FindAll(V => V.Value > 0);
            double Total = 0, MaxDisp = 0;
            foreach (PieValue V in Shown) { Total += V.Value; MaxDisp = Math.Max(MaxDisp, V.Displacement); }
            if (Total <= 0 || R.Width <= 4 || R.Height <= 4) return;

            float Rel   = Math.Max(0, SliceRelativeHeight);
            float Ratio = Rel > 0 ? 0.55f : 1f;         // dessus aplati quand il y a du relief
            // The size fits both the width and the total height of top plus side (W × (Ratio +
            // Rel)). It is then divided by 1 + MaxDisp so displaced slices stay inside. Example:
            // 300×200 with Rel 0.15 gives 200 / 0.7 ≈ 285.7. A maximum displacement of 0.1 brings
            // W to about 259.7, with H ≈ 142.9 and Thick ≈ 39.
            float W     = (float)(Math.Min(R.Width, R.Height / (Ratio + Rel)) / (1 + MaxDisp));
            float H     = W * Ratio, Thick = W * Rel;
            float[] Starts = new float[Shown.Count + 1];
            Starts[0] = InitialAngle;
            // Each slice's sweep is its share of 360°, starting at InitialAngle. The angles follow
            // GDI+ and run clockwise from the positive x-axis.
            for (int i = 0; i < Shown.Count; i++) Starts[i + 1] = Starts[i] + (float)(Shown[i].Value * 360 / Total);
            // Returns the middle angle of slice i in radians, since (a + b) / 2 × π / 180 equals
            // (a + b) × π / 360.
            Func<int, double> Mid = i => (Starts[i] + Starts[i + 1]) * Math.PI / 360;
            // The ellipse is centered in R with room left below for the side, then shifted along
            // the middle angle by Displacement × half-width horizontally and Displacement ×
            // half-height vertically.
            Func<int, RectangleF> Rect = i => new RectangleF(R.X + (R.Width - W) / 2 + (float)(Math.Cos(Mid(i)) * Shown[i].Displacement * W / 2),
                                                             R.Y + (R.Height - H - Thick) / 2 + (float)(Math.Sin(Mid(i)) * Shown[i].Displacement * H / 2), W, H);

            for (int i = 0; i < Shown.Count && Thick > 0; i++)
            {
                // A1 is normalized into 0–360, and A2 may go past 360 when the slice crosses 0°.
                float A1 = (Starts[i] % 360 + 360) % 360, A2 = A1 + Starts[i + 1] - Starts[i];
                foreach (float Lo in new[] { 0f, 360f })    // parties visibles : entre 0° et 180° (modulo 360°)
                {
                    // Clipping is done against both 0–180 and 360–540 so a wrapped slice still
                    // shows its front part. For 300°→420°, the first window is empty and the
                    // second keeps 360–420, which is 0–60°.
                    float From = Math.Max(A1, Lo), To = Math.Min(A2, Lo + 180);
                    if (To <= From) continue;
                    RectangleF S = Rect(i), BottomFace = S;
                    BottomFace.Offset(0, Thick);
                    Color C = Shown[i].Color;
                    using (GraphicsPath Path = new GraphicsPath())
                    using (Brush Br = ShadowStyle == ShadowStyle.GradualShadow ? new LinearGradientBrush(RectangleF.Inflate(S, 1, 0), Darken(C, .85f), Darken(C, .45f), LinearGradientMode.Horizontal)
                                    : (Brush)new SolidBrush(ShadowStyle == ShadowStyle.UniformShadow ? Darken(C, .7f) : C))
                    {
                        // The path follows the top arc forward and the same arc lowered by Thick
                        // backward, closing into the side band.
                        Path.AddArc(S, From, To - From);
                        Path.AddArc(BottomFace, To, From - To);
                        Path.CloseFigure();
                        G.FillPath(Br, Path);
                    }
                }
            }

            // Tops are drawn after all the sides so they cover the sides' upper edges.
            for (int i = 0; i < Shown.Count; i++)
            {
                RectangleF S = Rect(i);
                using (SolidBrush B = new SolidBrush(Shown[i].Color)) G.FillPie(B, S.X, S.Y, S.Width, S.Height, Starts[i], Starts[i + 1] - Starts[i]);
                if (EdgeLineWidth > 0)
                    using (Pen P = new Pen(EdgeColor(Shown[i].Color), EdgeLineWidth))
                        G.DrawPie(P, S.X, S.Y, S.Width, S.Height, Starts[i], Starts[i + 1] - Starts[i]);
            }

            if (HideText) return;
            G.TextRenderingHint = TextRendering;
            using (StringFormat F = Format(StringAlignment.Center, StringAlignment.Center, StringTrimming.None))
            using (SolidBrush B = new SolidBrush(ForeColor))
                for (int i = 0; i < Shown.Count; i++)     // aux six dixièmes du rayon
                {
                    RectangleF S = Rect(i);
                    // The text is centered on the middle angle and uses the control's own Font and
                    // ForeColor.
                    G.DrawString(GetSliceText(Shown[i]), Font, B, S.X + S.Width * (.5f + .3f * (float)Math.Cos(Mid(i))), S.Y + S.Height * (.5f + .3f * (float)Math.Sin(Mid(i))), F);
                }
        }

        Color EdgeColor(Color AColor)
        {
            return EdgeColorType == EdgeColorType.DarkerThanSurface ? Darken(AColor, .7f) : AColor;
        }

        static Color Darken(Color AColor, float AFactor)
        {
            // Only the color channels are scaled, and alpha is kept. With factor 0.7, (200, 100,
            // 50) becomes (140, 70, 35).
            return Color.FromArgb(AColor.A, (int)(AColor.R * AFactor), (int)(AColor.G * AFactor), (int)(AColor.B * AFactor));
        }

        static Rectangle Deflate(Rectangle R, Padding P)
        {
            // Width and height are clamped at 0 when the padding is larger than the rectangle.
            return new Rectangle(R.X + P.Left, R.Y + P.Top, Math.Max(0, R.Width - P.Horizontal), Math.Max(0, R.Height - P.Vertical));
        }

        static StringFormat Format(StringAlignment AHorizontal, StringAlignment AVertical, StringTrimming ATrimming)
        {
            // NoWrap keeps every text on a single line, with overflow handled by the trimming
            // mode. Callers dispose the returned object through using.
            StringFormat F = new StringFormat(StringFormatFlags.NoWrap);
            F.Alignment     = AHorizontal;
            F.LineAlignment = AVertical;
            F.Trimming      = ATrimming;
            return F;
        }

        static void DrawText(Graphics G, string AText, Font AFont, Color AColor, Color AShadow, int ADepth, Rectangle R, StringFormat F)
        {
            // The shadow is drawn first, shifted right and down by ADepth, so the text then covers
            // it.
            if (ADepth > 0)
                using (SolidBrush B = new SolidBrush(AShadow))
                    G.DrawString(AText, AFont, B, new Rectangle(R.X + ADepth, R.Y + ADepth, R.Width, R.Height), F);
            using (SolidBrush B = new SolidBrush(AColor))
                G.DrawString(AText, AFont, B, R, F);
        }
    }
}
