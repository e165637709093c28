using System;
using System.Windows.Forms;

namespace AppLib
{
    public static class NoSupportVersion
    {
        /// <summary>
        /// true, après l'avoir dit, quand la version en cours n'est plus supportée ; AUrl est
        /// l'adresse de téléchargement trouvée par la vérification (null si le serveur n'a pas répondu)
        /// </summary>
        public static bool Check(string AUrl)
        {
            if (string.IsNullOrEmpty(AUrl)) return false;
            string[] Lines = Update.ReadServer();
            if (Lines == null || Lines.Length < 3 || !Update.IsNewer(Lines[2])) return false;
            MessageBox.Show("Cette version (" + CommonLib.SoftwareDesc.Version + ") n'est plus supportée.\nTéléchargez la nouvelle version : " + AUrl, CommonLib.SoftwareDesc.SoftName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }
    }
}
