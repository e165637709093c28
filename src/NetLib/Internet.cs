using System;

namespace NetLib
{
    public static class Internet
    {
        public static bool IsConnected()
        {
            throw new NotImplementedException();
        }
    }
}
