using System;

namespace AppLib
{
    public static class NoSupportVersion
    {
        /// <summary>
        /// true, après l'avoir dit, quand la version en cours n'est plus supportée
        /// </summary>
        public static bool Check(string AUrl)
        {
            throw new NotImplementedException();
        }
    }
}
