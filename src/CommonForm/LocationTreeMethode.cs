using System;

namespace CommonForm
{
    /// <summary>
    /// Arbre des localisations
    /// </summary>
    public static class LocationTreeMethode
    {
        /// <summary>
        /// Édite l'arbre des localisations ; avec ASelect renvoie la localisation choisie (null sinon). AValue est sans effet.
        /// </summary>
        public static string ShowDialog(bool ASelect, bool AValue)
        {
            return TreeDlg.Open("LOCATION", "Location", "Localisations", ASelect);
        }
    }
}
