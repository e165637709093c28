// Stand-in for the NJFLib CollapsibleSplitter control (outside code that no package registry serves).
// A Splitter that a plain click folds or unfolds ControlToHide.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NJFLib.Controls
{
    /// <summary>Style de la poignée.</summary>
    public enum VisualStyles { Mozilla, XP, Win9x, DoubleDots, Lines }

    /// <summary>Séparateur qui masque ou réaffiche ControlToHide quand on clique dessus (un glissement redimensionne comme un Splitter).</summary>
    public class CollapsibleSplitter : Splitter
    {
        Point FDownPos;

        public CollapsibleSplitter()
        {
            Size = new Size(8, 8);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Contrôle replié ou déplié par un clic.</summary>
        public Control ControlToHide { get; set; }
        public Border3DStyle BorderStyle3D { get; set; } = Border3DStyle.Flat;

        // Réglages du concepteur sans effet ici : pas d'animation, une seule poignée
        public int AnimationDelay { get; set; }
        public int AnimationStep { get; set; }
        public bool ExpandParentForm { get; set; }
        public bool UseAnimations { get; set; }
        public VisualStyles VisualStyle { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            FDownPos = Control.MousePosition;
            if (ControlToHide == null || ControlToHide.Visible) base.OnMouseDown(e);     // replié : pas de glissement
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Point P = Control.MousePosition;
            if (ControlToHide == null || Math.Abs(P.X - FDownPos.X) > 2 || Math.Abs(P.Y - FDownPos.Y) > 2) return;   // glissement, pas un clic
            ControlToHide.Visible = !ControlToHide.Visible;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            if (BorderStyle3D != Border3DStyle.Flat) ControlPaint.DrawBorder3D(G, ClientRectangle, BorderStyle3D);

            // Poignée au milieu : une bande claire de 60 points semée de points en relief
            bool Vertical   = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int Len         = Math.Min(60, Vertical ? Height : Width);
            Rectangle Grip  = Vertical ? new Rectangle(1, (Height - Len) / 2, Width - 2, Len) : new Rectangle((Width - Len) / 2, 1, Len, Height - 2);
            using (SolidBrush Back = new SolidBrush(ControlPaint.Light(BackColor))) G.FillRectangle(Back, Grip);
            for (int i = 4; i < Len - 4; i += 3)
            {
                int X = Vertical ? Grip.X + Grip.Width / 2 - 1 : Grip.X + i;
                int Y = Vertical ? Grip.Y + i : Grip.Y + Grip.Height / 2 - 1;
                G.FillRectangle(Brushes.White, X + 1, Y + 1, 2, 2);
                G.FillRectangle(SystemBrushes.ControlDark, X, Y, 2, 2);
            }
        }
    }
}
