// Stand-in for the publisher's update and licence servers.
using System;

namespace StubServer
{
    static class Program
    {
        static void Main(string[] AArgs)
        {
            throw new NotImplementedException();
        }
    }
}
