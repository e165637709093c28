using System;

namespace CommonForm
{
    /// <summary>
    /// Arbre des catégories
    /// </summary>
    public static class CategoryTreeMethode
    {
        /// <summary>
        /// Édite l'arbre des catégories ; avec ASelect renvoie la catégorie choisie (null sinon). AValue est sans effet.
        /// </summary>
        public static string ShowDialog(bool ASelect, bool AValue)
        {
            return TreeDlg.Open("CATEGORY", "Category", "Catégories", ASelect);
        }
    }
}
