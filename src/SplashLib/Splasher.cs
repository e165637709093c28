/*
 * Shows a borderless, topmost splash window with the application title while the main window
 * loads. The window is kept in one static field until Close disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplashLib
{
    /// <summary>
    /// Ecran d'accueil affiché pendant le chargement de la fenêtre principale
    /// </summary>
    public static class Splasher
    {
        static Form FSplash = null;

        public static void Show()
        {
            FSplash                                         = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(360, 140), BackColor = Color.FromArgb(234, 234, 255), ShowInTaskbar = false, TopMost = true };
            FSplash.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 14F, FontStyle.Bold), ForeColor = Color.SteelBlue, Text = CommonLib.SoftwareDesc.GetTitle() + "\r\n\r\nChargement ..." });
            FSplash.Show();
            // DoEvents lets the new window paint at once, because the caller continues its loading
            // on the same thread.
            Application.DoEvents();
        }

        public static void Close()
        {
            // Close does nothing when no splash is shown, so calling it twice is harmless.
            if (FSplash == null) return;
            FSplash.Close();
            FSplash.Dispose();
            FSplash                                         = null;
        }
    }
}
