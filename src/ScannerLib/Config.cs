using System;
using RegistryLib;

namespace ScannerLib
{
    /// <summary>
    /// Réglages du lecteur de codes-barres
    /// </summary>
    public static class Config
    {
        public static bool Enabled;
        /// <summary>
        /// Caractères que le lecteur envoie avant le code
        /// </summary>
        public static string Prefix = "";
        /// <summary>
        /// Touche que le lecteur envoie après le code : "Enter", "Tab" ou "" (aucune)
        /// </summary>
        public static string Suffix = "Enter";

        /// <summary>
        /// Lit les réglages dans la section ASoftName
        /// </summary>
        public static void Load(string ASoftName)
        {
            Enabled                                         = Source.ReadBool(ASoftName, "ScannerEnabled", false);
            Prefix                                          = Source.Read(ASoftName, "ScannerPrefix", "");
            Suffix                                          = Source.Read(ASoftName, "ScannerSuffix", "Enter");
        }

        public static void Save(string ASoftName)
        {
            Source.Write(ASoftName, "ScannerEnabled", Enabled.ToString());
            Source.Write(ASoftName, "ScannerPrefix", Prefix);
            Source.Write(ASoftName, "ScannerSuffix", Suffix);
        }
    }
}
