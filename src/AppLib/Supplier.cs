using System;

namespace AppLib
{
    /// <summary>
    /// Fournisseurs
    /// </summary>
    public static class Supplier
    {
        public static void ListDlg()
        {
            throw new NotImplementedException();
        }
    }
}
