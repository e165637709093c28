using System;

namespace SplashLib
{
    /// <summary>
    /// Ecran d'accueil
    /// </summary>
    public static class Splasher
    {
        public static void Show()
        {
            throw new NotImplementedException();
        }

        public static void Close()
        {
            throw new NotImplementedException();
        }
    }
}
