using System;

namespace AppLib
{
    /// <summary>
    /// Etat shareware de l'application
    /// </summary>
    public static class Shareware
    {
        /// <summary>
        /// Au démarrage : la clé enregistrée sera vérifiée, aucun message n'a encore été vu
        /// </summary>
        public static void Init()
        {
            SharewareLib.Key.Reset();
            SharewareLib.Dialog.BtnText                     = "";
        }
    }
}
