using System;

namespace SharewareLib
{
    public static class OnLine
    {
        public static void Registration()
        {
            throw new NotImplementedException();
        }
    }
}
