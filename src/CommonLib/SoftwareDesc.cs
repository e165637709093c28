using System;
using System.Configuration;
using System.Reflection;

namespace CommonLib
{
    /// <summary>
    /// Identité du logiciel
    /// </summary>
    public static class SoftwareDesc
    {
        public static string SoftName = "Stock";

        /// <summary>
        /// Site de l'éditeur : réglage WebSite du fichier de configuration du programme
        /// </summary>
        public static string WebSite
        {
            // A missing WebSite app setting falls back to the built-in address.
            get { return ConfigurationManager.AppSettings["WebSite"] ?? "http://www.editeur-logiciel.example"; }
        }

        public static string Version
        {
            get { return Assembly.GetEntryAssembly() != null ? Assembly.GetEntryAssembly().GetName().Version.ToString(3) : typeof(SoftwareDesc).Assembly.GetName().Version.ToString(3); }
        }

        public static string GetTitle()
        {
            return SoftName + " - Gestion de stock";
        }

        public static string GetCopyrightString()
        {
            return "Copyright © TalveRen - " + SoftName + " V" + Version;
        }
    }
}
