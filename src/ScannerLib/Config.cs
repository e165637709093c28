using System;

namespace ScannerLib
{
    /// <summary>
    /// Réglages du lecteur de codes-barres
    /// </summary>
    public static class Config
    {
        public static void Load(string ASoftName)
        {
            throw new NotImplementedException();
        }

        public static void Save(string ASoftName)
        {
            throw new NotImplementedException();
        }
    }
}
