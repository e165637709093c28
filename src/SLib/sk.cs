using System;
using System.IO;
using System.Net;
using CommonLib;

namespace SLib
{
    /// <summary>
    /// Vérification de la clé auprès du serveur de licences (site de l'éditeur). Seule une
    /// réponse explicite "accepted" vaut acceptation ; pas de réponse ou un refus vaut false.
    /// </summary>
    public static class sk
    {
        /// <summary>
        /// La clé AKey est-elle acceptée ? AShowMsg : un refus est signalé à l'utilisateur
        /// </summary>
        public static bool Check(string AKey, bool AShowMsg)
        {
            bool Ok = Ask("check", AKey);
            if (!Ok && AShowMsg) System.Windows.Forms.MessageBox.Show("La clé de déblocage n'a pas été acceptée par le serveur de licences.\nCette copie reste une version d'évaluation.", "Clé de déblocage refusée", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            return Ok;
        }

        /// <summary>
        /// La clé AKey est-elle enregistrée chez l'éditeur ?
        /// </summary>
        public static bool DBExist(string AKey)
        {
            return Ask("exist", AKey);
        }

        /// <summary>
        /// Clé refusée : elle est oubliée
        /// </summary>
        public static void IllKey(string AKey)
        {
            Delete();
        }

        /// <summary>
        /// Oublie la clé enregistrée
        /// </summary>
        public static void Delete()
        {
            RegistryLib.Source.Delete("Shareware", "Key");
            SharewareLib.Key.Reset();
        }

        /// <summary>
        /// Requête GET WebSite/licence/AAction?key=AKey, 3 s au plus
        /// </summary>
        static bool Ask(string AAction, string AKey)
        {
            if (string.IsNullOrEmpty(AKey)) return false;
            try
            {
                HttpWebRequest Request                      = (HttpWebRequest)WebRequest.Create(SoftwareDesc.WebSite + "/licence/" + AAction + "?key=" + Uri.EscapeDataString(AKey));
                Request.Timeout                             = 3000;
                Request.ReadWriteTimeout                    = 3000;
                using (HttpWebResponse Response = (HttpWebResponse)Request.GetResponse())
                using (StreamReader Reader = new StreamReader(Response.GetResponseStream()))
                    return Response.StatusCode == HttpStatusCode.OK && Reader.ReadToEnd().Trim() == "accepted";
            }
            catch (Exception) { return false; }
        }
    }
}
