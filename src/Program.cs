using System;
using System.Windows.Forms;

namespace Stock
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée : écran d'accueil puis fenêtre principale
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SplashLib.Splasher.Show();
            Application.Run(new fMain());
        }
    }
}
