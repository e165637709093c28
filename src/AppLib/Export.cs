using System;

namespace AppLib
{
    /// <summary>
    /// Exportations
    /// </summary>
    public static class Export
    {
        public static class Items
        {
            public static string[] FieldsList
            {
                get { throw new NotImplementedException(); }
            }
        }
    }
}
