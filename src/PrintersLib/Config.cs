using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using RegistryLib;

namespace PrintersLib
{
    /// <summary>
    /// Réglages de l'imprimante des rapports
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Imprimante et mise en page des rapports
        /// </summary>
        public static PrinterSettings Printer;
        public static PageSettings Page;

        /// <summary>
        /// Lit l'imprimante, l'orientation et les marges enregistrées
        /// </summary>
        public static void Init()
        {
            // Starts on the system default printer.
            Printer                                         = new PrinterSettings();
            string Name                                     = Source.Read("Printer", "Name", "");
            // An empty stored name keeps the default printer.
            if (Name != "") Printer.PrinterName             = Name;
            // The page settings are built after the printer name is set so they belong to the
            // chosen printer.
            Page                                            = new PageSettings(Printer);
            Page.Landscape                                  = Source.ReadBool("Printer", "Landscape", false);
            // Margins are in hundredths of an inch, so the default of 100 is one inch on each
            // side.
            Page.Margins                                    = new Margins(Source.ReadInt("Printer", "MarginLeft", 100), Source.ReadInt("Printer", "MarginRight", 100), Source.ReadInt("Printer", "MarginTop", 100), Source.ReadInt("Printer", "MarginBottom", 100));
        }

        /// <summary>
        /// Choix de l'imprimante puis mise en page, enregistrés
        /// </summary>
        public static void PrinterConfigDialog()
        {
            using (PrintDialog Dlg = new PrintDialog { PrinterSettings = Printer, UseEXDialog = true })
                if (Dlg.ShowDialog() != DialogResult.OK) return;
            // Re-links the page settings to the printer picked in the first dialog before the
            // layout dialog opens.
            Page.PrinterSettings                            = Printer;
            using (PageSetupDialog Dlg = new PageSetupDialog { PageSettings = Page, PrinterSettings = Printer })
                if (Dlg.ShowDialog() != DialogResult.OK) return;
            // Nothing is stored unless both dialogs were confirmed.
            Source.Write("Printer", "Name", Printer.PrinterName);
            // bool.ToString gives "True" or "False", which ReadBool parses back.
            Source.Write("Printer", "Landscape", Page.Landscape.ToString());
            Source.Write("Printer", "MarginLeft", Page.Margins.Left.ToString());
            Source.Write("Printer", "MarginRight", Page.Margins.Right.ToString());
            Source.Write("Printer", "MarginTop", Page.Margins.Top.ToString());
            Source.Write("Printer", "MarginBottom", Page.Margins.Bottom.ToString());
        }
    }
}
