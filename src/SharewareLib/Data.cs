using System;

namespace SharewareLib
{
    public static class Data
    {
        /// <summary>
        /// Secondes d'utilisation entre deux messages
        /// </summary>
        public static int TimeCount = 600;
    }
}
