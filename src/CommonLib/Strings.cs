using System;

namespace CommonLib
{
    public static class Strings
    {
        public static string AccentReplace(string AText)
        {
            throw new NotImplementedException();
        }
    }
}
