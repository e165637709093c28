using System;

namespace CommonLib
{
    public static class Misc
    {
        /// <summary>
        /// true quand le programme tourne sous le débogueur
        /// </summary>
        public static bool IsDevSession()
        {
            return System.Diagnostics.Debugger.IsAttached;
        }
    }
}
