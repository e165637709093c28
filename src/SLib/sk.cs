using System;

namespace SLib
{
    /// <summary>
    /// Vérification de la clé auprès du serveur de licences
    /// </summary>
    public static class sk
    {
        public static bool Check(string AKey, bool AValue)
        {
            throw new NotImplementedException();
        }

        public static bool DBExist(string AKey)
        {
            throw new NotImplementedException();
        }

        public static void IllKey(string AKey)
        {
            throw new NotImplementedException();
        }

        public static void Delete()
        {
            throw new NotImplementedException();
        }
    }
}
