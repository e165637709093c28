using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AppLib;
using DataBaseLib;
using ReportLib;

namespace Stock
{
    /// <summary>
    /// Graphique : entrées et sorties des douze derniers mois, en barres
    /// </summary>
    public class FChart_MovementEvolution : Form
    {
        /// <summary>
        /// Premier jour du plus ancien des douze mois
        /// </summary>
        public readonly DateTime FirstMonth             = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-11);

        /// <summary>
        /// Quantités entrées et sorties par mois, le mois courant en dernier
        /// </summary>
        public readonly int[] Entries                   = new int[12];
        /// <summary>
        /// Index 0 is FirstMonth, and 11 is the current month.
        /// </summary>
        public readonly int[] Exits                     = new int[12];

        public FChart_MovementEvolution()
        {
            Chart.ChartForm(this, Chart.TChart.MovementEvolution);
            DoubleBuffered                              = true;
            ResizeRedraw                                = true;
            // A month key is year*12+month, for example Y*12+3 for the third month of year Y.
            // Movements are grouped by it, with positive quantities summed as entries and negative
            // ones as exits.
            foreach (DataRow Row in DB.Select("SELECT strftime('%Y', [MoveDate]) * 12 + strftime('%m', [MoveDate]) AS Month, SUM(CASE WHEN [Quantity] > 0 THEN [Quantity] ELSE 0 END) AS Entries, SUM(CASE WHEN [Quantity] < 0 THEN -[Quantity] ELSE 0 END) AS Exits FROM [MOVEMENT] WHERE [Id_File]=@p0 AND date([MoveDate]) >= date(@p1) GROUP BY Month", AppData.Id_File, FirstMonth).Rows)
            {
                // FirstMonth's own key gives 0. Movements dated after the current month give more
                // than 11 and are left out; earlier ones are already excluded by the WHERE.
                int i                                   = Convert.ToInt32(Row["Month"]) - (FirstMonth.Year * 12 + FirstMonth.Month);
                if (i > 11) continue;
                Entries[i]                              = Convert.ToInt32(Row["Entries"]);
                Exits[i]                                = Convert.ToInt32(Row["Exits"]);
            }
        }

        /// <summary>
        /// Deux barres par mois (entrées en vert, sorties en rouge), quantités au-dessus, mois dessous
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G                                  = e.Graphics;
            // Margins: 40 on the left, 20 on the right, 50 above for the title and legend, and 40
            // below for the month labels.
            Rectangle R                                 = new Rectangle(40, 50, ClientSize.Width - 60, ClientSize.Height - 90);
            // Starting at 1 avoids dividing by zero when every month is 0. The largest value
            // reaches the full bar height.
            int Max                                     = 1;
            float Step                                  = R.Width / 12f;
            foreach (int Value in Entries) Max          = Math.Max(Max, Value);
            foreach (int Value in Exits) Max            = Math.Max(Max, Value);
            using (Font Title = new Font("Arial", 10, FontStyle.Bold))
                G.DrawString(Text.Substring(Text.IndexOf('-') + 2), Title, Brushes.Black, 40, 12);
            G.FillRectangle(Brushes.SeaGreen, ClientSize.Width - 230, 14, 12, 12);
            G.DrawString("Entrées", Font, Brushes.Black, ClientSize.Width - 214, 13);
            G.FillRectangle(Brushes.IndianRed, ClientSize.Width - 140, 14, 12, 12);
            G.DrawString("Sorties", Font, Brushes.Black, ClientSize.Width - 124, 13);
            G.DrawLine(Pens.Gray, R.Left, R.Bottom, R.Right, R.Bottom);
            for (int i = 0; i < 12; i++)
            {
                float X                                 = R.Left + i * Step;
                Bar(G, Brushes.SeaGreen, X + Step * 0.1f, Step * 0.4f, R, Entries[i], Max);
                Bar(G, Brushes.IndianRed, X + Step * 0.5f, Step * 0.4f, R, Exits[i], Max);
                // Each month slot is split so the green bar covers 10–50 % and the red bar 50–90
                // %.
                G.DrawString(FirstMonth.AddMonths(i).ToString("MM/yy"), Font, Brushes.Black, X + Step * 0.2f, R.Bottom + 4);
            }
        }

        static void Bar(Graphics G, Brush ABrush, float AX, float AWidth, Rectangle AArea, int AValue, int AMax)
        {
            // Sixteen pixels are kept above the tallest bar for its label. Area height 316 with
            // value 50 out of a maximum of 200 gives 75 pixels.
            float H                                     = (AArea.Height - 16) * AValue / (float)AMax;
            G.FillRectangle(ABrush, AX, AArea.Bottom - H, AWidth, H);
            // Months with a value of 0 get no label.
            if (AValue > 0) G.DrawString(AValue.ToString(), SystemFonts.DefaultFont, Brushes.Black, AX, AArea.Bottom - H - 14);
        }
    }
}
