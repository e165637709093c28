using System;

namespace SharewareLib
{
    /// <summary>
    /// Clé d'enregistrement
    /// </summary>
    public static class Key
    {
        public static string Load()
        {
            throw new NotImplementedException();
        }

        public static bool IsShareware()
        {
            throw new NotImplementedException();
        }
    }
}
