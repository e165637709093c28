using System;

namespace AppLib
{
    /// <summary>
    /// Propriétés de l'application
    /// </summary>
    public static class AppProperties
    {
        public static void Set()
        {
            throw new NotImplementedException();
        }

        public static void EditDlg()
        {
            throw new NotImplementedException();
        }
    }
}
