using System;

namespace SharewareLib
{
    /// <summary>
    /// Clé d'enregistrement
    /// </summary>
    public static class Key
    {
        /// <summary>
        /// Réponse du serveur de licences pour cette session (null : pas encore demandée)
        /// </summary>
        static bool? Shareware;

        /// <summary>
        /// Clé enregistrée, sous sa forme codée ; "" si aucune
        /// </summary>
        public static string Load()
        {
            return RegistryLib.Source.Read("Shareware", "Key", "");
        }

        /// <summary>
        /// Vrai sauf si le serveur de licences a accepté la clé enregistrée
        /// </summary>
        public static bool IsShareware()
        {
            if (Shareware == null)
            {
                string Value                                = Load();
                if (Value.Length == 23) Value               = EncryptionLib.CryptoString.UnCrypt(Value);
                Shareware                                   = Value == "" || !SLib.sk.Check(Value, false);
            }
            return Shareware.Value;
        }

        /// <summary>
        /// La clé a changé : le serveur sera redemandé
        /// </summary>
        internal static void Reset()
        {
            Shareware                                       = null;
        }
    }
}
