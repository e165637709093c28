using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Outils des fenêtres
    /// </summary>
    public static class WinForm
    {
        /// <summary>
        /// Couleur principale ; WhiteSmoke pour une copie enregistrée
        /// </summary>
        public static Color MainColor = SystemColors.Control;

        /// <summary>
        /// Rétablit la taille et l'état agrandi de la fenêtre principale
        /// </summary>
        public static void MainFormPosition(Form AForm, bool AMaximized, int AWidth, int AHeight)
        {
            if (AWidth > 0 && AHeight > 0) AForm.Size = new Size(AWidth, AHeight);
            if (AMaximized) AForm.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Ouvre AMenu sous le bouton cliqué, décalé de (ADx, ADy)
        /// </summary>
        public static void ShowMenu(int ADx, int ADy, Form AOwner, ContextMenuStrip AMenu, MouseEventArgs AEvent, int ACurX, int ACurY)
        {
            AMenu.Show(AOwner, new Point(ACurX - AEvent.X + ADx, ACurY - AEvent.Y + ADy));
        }
    }
}
