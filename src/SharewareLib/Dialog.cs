using System;

namespace SharewareLib
{
    /// <summary>
    /// Dialogues de la version shareware
    /// </summary>
    public static class Dialog
    {
        /// <summary>
        /// Texte du bouton du dernier message
        /// </summary>
        public static string BtnText = "";

        public static void Message()
        {
            throw new NotImplementedException();
        }

        public static void Order()
        {
            throw new NotImplementedException();
        }

        public static void SerialKey()
        {
            throw new NotImplementedException();
        }
    }
}
