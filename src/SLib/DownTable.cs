using System;

namespace SLib
{
    public static class DownTable
    {
        public static void Create(string ATable)
        {
            Create(ATable, true);
        }

        public static void Create(string ATable, bool AValue)
        {
            throw new NotImplementedException();
        }
    }
}
