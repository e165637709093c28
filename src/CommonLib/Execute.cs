using System;

namespace CommonLib
{
    /// <summary>
    /// Compteurs d'exécution
    /// </summary>
    public static class Execute
    {
        public static void Inc()
        {
            throw new NotImplementedException();
        }

        public static void Version(string AKey)
        {
            throw new NotImplementedException();
        }
    }
}
