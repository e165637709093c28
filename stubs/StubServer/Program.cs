// Stand-in for the publisher's update and licence servers: a small HTTP server on 127.0.0.1.
// Usage: mono StubServer.exe <port> <version file>
// GET /version.txt answers the version file (line 1 the available version, line 2 the download
// Url, line 3 the lowest supported version), read again at each request; every other request
// (the licence requests) is refused with 403 "refused". Runs until killed.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace StubServer
{
    static class Program
    {
        static void Main(string[] AArgs)
        {
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + AArgs[0] + "/");
            Listener.Start();
            Console.WriteLine("StubServer : http://127.0.0.1:" + AArgs[0] + "/");
            while (true)
            {
                HttpListenerContext Context = Listener.GetContext();
                byte[] Body;
                if (Context.Request.Url.AbsolutePath == "/version.txt")
                {
                    Body = File.ReadAllBytes(AArgs[1]);
                }
                else
                {
                    Context.Response.StatusCode = 403;
                    Body = Encoding.UTF8.GetBytes("refused");
                }
                Context.Response.ContentLength64 = Body.Length;
                Context.Response.OutputStream.Write(Body, 0, Body.Length);
                Context.Response.Close();
            }
        }
    }
}
