using System;
using System.Linq;

namespace EncryptionLib
{
    /// <summary>
    /// Forme enregistrée de la clé : chaque caractère décalé d'un rang
    /// </summary>
    public static class CryptoString
    {
        public static string Crypt(string AText)
        {
            return new string(AText.Select(C => (char)(C + 1)).ToArray());
        }

        public static string UnCrypt(string AText)
        {
            return new string(AText.Select(C => (char)(C - 1)).ToArray());
        }
    }
}
