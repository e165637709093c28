using System;

namespace AppLib
{
    /// <summary>
    /// Préparation de la base de données de l'application
    /// </summary>
    public static class DataBase
    {
        /// <summary>
        /// Base de démonstration
        /// </summary>
        public static bool DM { get; set; }

        public static bool clem { get; set; }

        /// <summary>
        /// Premier démarrage : crée la base avec les données de démonstration
        /// </summary>
        public static void Prepare()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Mise à jour des données après le chargement
        /// </summary>
        public static void UpDate()
        {
            throw new NotImplementedException();
        }
    }
}
