using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace AppLib
{
    /// <summary>
    /// Recherche de mise à jour
    /// </summary>
    public static class Update
    {
        /// <summary>
        /// Informations de mise à jour
        /// </summary>
        public struct Data
        {
            public string Url;
        }

        /// <summary>
        /// Interroge le serveur ; true quand l'utilisateur choisit de télécharger la mise à jour
        /// </summary>
        public static bool SearchUpdateDlg(ref Data AData)
        {
            string[] Lines = ReadServer();
            if (Lines == null)
            {
                MessageBox.Show("Le serveur de mise à jour ne répond pas.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            string Text = "Version installée : " + CommonLib.SoftwareDesc.Version + "\nVersion disponible : " + Lines[0] + "\n\n";
            if (!IsNewer(Lines[0]))
            {
                MessageBox.Show(Text + "Votre version est à jour.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (MessageBox.Show(Text + "Télécharger ?", "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            AData.Url = Lines[1];
            return true;
        }

        /// <summary>
        /// Fichier de version du serveur (version disponible, Url de téléchargement, plus petite
        /// version supportée) ; null quand le serveur ne répond pas
        /// </summary>
        public static string[] ReadServer()
        {
            try
            {
                HttpWebRequest Request                      = (HttpWebRequest)WebRequest.Create(CommonLib.SoftwareDesc.WebSite.TrimEnd('/') + "/version.txt");
                Request.Timeout                             = 3000;
                Request.ReadWriteTimeout                    = 3000;
                using (WebResponse Response = Request.GetResponse())
                using (StreamReader Reader = new StreamReader(Response.GetResponseStream()))
                    return Reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (WebException)
            {
                return null;
            }
        }

        /// <summary>
        /// true quand AVersion est plus récente que la version en cours
        /// </summary>
        public static bool IsNewer(string AVersion)
        {
            return new Version(AVersion.Trim()) > new Version(CommonLib.SoftwareDesc.Version);
        }
    }
}
