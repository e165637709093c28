using System;

namespace AppLib
{
    /// <summary>
    /// Opérations sur l'ensemble des données du fichier courant
    /// </summary>
    public static class Data
    {
        public static bool IsDemoDataBase()
        {
            throw new NotImplementedException();
        }

        public static void SetGString()
        {
            throw new NotImplementedException();
        }

        public static void DeleteAll()
        {
            throw new NotImplementedException();
        }
    }
}
