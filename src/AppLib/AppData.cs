using System;
using CommonLib;

namespace AppLib
{
    /// <summary>
    /// Données globales de l'application
    /// </summary>
    public static class AppData
    {
        /// <summary>
        /// Mode d'emplacement des données
        /// </summary>
        public static Path.DataLocationDir DataLocationDir { get; set; } = Path.DataLocationDir.Root;

        /// <summary>
        /// Dossier des données ; à côté du programme tant qu'aucun autre n'est choisi
        /// </summary>
        public static string DataDirectory { get; set; } = Path.Software();

        /// <summary>
        /// Id du fichier courant
        /// </summary>
        public static int Id_File { get; set; } = 1;

        public static bool bart { get; set; }

        public static class Location
        {
            /// <summary>
            /// Mode d'emplacement effectif
            /// </summary>
            public static Path.DataLocationDir GetDataLoc()
            {
                return DataLocationDir;
            }

            /// <summary>
            /// Dossier des données du mode courant, créé au besoin
            /// </summary>
            public static string GetDataDir()
            {
                return Path.Data(true);
            }

            /// <summary>
            /// Dernier état noté par SetDataDirReIndex
            /// </summary>
            public static bool DataDirReIndex;

            /// <summary>
            /// Note l'état AValue de la vérification de la clé
            /// </summary>
            public static void SetDataDirReIndex(bool AValue)
            {
                DataDirReIndex                              = AValue;
            }
        }
    }
}
