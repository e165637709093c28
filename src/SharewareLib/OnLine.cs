using System;
using CommonLib;

namespace SharewareLib
{
    public static class OnLine
    {
        /// <summary>
        /// Ouvre la page de commande en ligne du site de l'éditeur
        /// </summary>
        public static void Registration()
        {
            ProcessExe.Web(SoftwareDesc.WebSite + "/commande");
        }
    }
}
