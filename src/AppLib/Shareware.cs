using System;

namespace AppLib
{
    /// <summary>
    /// Etat shareware de l'application
    /// </summary>
    public static class Shareware
    {
        public static void Init()
        {
            throw new NotImplementedException();
        }
    }
}
