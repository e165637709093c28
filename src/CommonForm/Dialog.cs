using System;

namespace CommonForm
{
    /// <summary>
    /// Dialogues de configuration communs
    /// </summary>
    public static class Dialog
    {
        public static class ScannerConfig
        {
            public static void Show()
            {
                throw new NotImplementedException();
            }
        }

        public static class DataLocation
        {
            /// <summary>
            /// Choix de l'emplacement des données ; true quand il a changé
            /// </summary>
            public static bool Show()
            {
                throw new NotImplementedException();
            }
        }
    }
}
