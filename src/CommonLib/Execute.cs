using System;
using RegistryLib;

namespace CommonLib
{
    /// <summary>
    /// Compteurs d'exécution
    /// </summary>
    public static class Execute
    {
        /// <summary>
        /// Compte un lancement de plus
        /// </summary>
        public static void Inc()
        {
            Source.Write("Execute", "Count", (Source.ReadInt("Execute", "Count", 0) + 1).ToString());
        }

        /// <summary>
        /// Retient la version lancée
        /// </summary>
        public static void Version(string AKey)
        {
            Source.Write("Execute", "Version", SoftwareDesc.Version);
        }
    }
}
