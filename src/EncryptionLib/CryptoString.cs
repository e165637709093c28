using System;

namespace EncryptionLib
{
    public static class CryptoString
    {
        public static string UnCrypt(string AText)
        {
            throw new NotImplementedException();
        }
    }
}
