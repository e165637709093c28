using System;

namespace AppLib
{
    /// <summary>
    /// Entreprise du fichier courant
    /// </summary>
    public static class Company
    {
        public static bool OpenEditDlgIfTableEmpty()
        {
            throw new NotImplementedException();
        }

        public static void EditDlg(ref int Id)
        {
            throw new NotImplementedException();
        }
    }
}
