using System;

namespace PrintersLib
{
    /// <summary>
    /// Réglages de l'imprimante des rapports
    /// </summary>
    public static class Config
    {
        public static void Init()
        {
            throw new NotImplementedException();
        }

        public static void PrinterConfigDialog()
        {
            throw new NotImplementedException();
        }
    }
}
