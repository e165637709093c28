using System;

namespace CommonLib
{
    public static class Event
    {
        /// <summary>
        /// Heure de la dernière action de l'utilisateur
        /// </summary>
        public static DateTime LastClick;
    }
}
