using System;

namespace SharewareLib
{
    public static class Data
    {
        /// <summary>
        /// Secondes d'utilisation entre deux messages
        /// </summary>
        public static int TimeCount = 600;

        /// <summary>
        /// Prix d'une licence (bon de commande par courrier)
        /// </summary>
        public static decimal Price = 29;
    }
}
