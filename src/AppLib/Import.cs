using System;
using System.Collections.Generic;

namespace AppLib
{
    /// <summary>
    /// Importations
    /// </summary>
    public static class Import
    {
        public static class Items
        {
            public static string[] FieldsList
            {
                get { throw new NotImplementedException(); }
            }

            public static void Start(List<string[]> AData, int[] ALink, char ASeparator)
            {
                throw new NotImplementedException();
            }
        }
    }
}
