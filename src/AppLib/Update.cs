using System;

namespace AppLib
{
    /// <summary>
    /// Recherche de mise à jour
    /// </summary>
    public static class Update
    {
        /// <summary>
        /// Informations de mise à jour
        /// </summary>
        public struct Data
        {
            public string Url;
        }

        /// <summary>
        /// Interroge le serveur ; true quand l'utilisateur choisit de télécharger la mise à jour
        /// </summary>
        public static bool SearchUpdateDlg(ref Data AData)
        {
            throw new NotImplementedException();
        }
    }
}
