// Stand-in for the FastReport report engine (not served by any registry): only the members this
// program calls.
using System;
using System.Collections.Generic;

namespace FastReport.Utils
{
    /// <summary>
    /// Types of connections the report designer offers
    /// </summary>
    public static class RegisteredObjects
    {
        public static readonly List<Type> Connections = new List<Type>();

        public static void AddConnection(Type AType, string AText = "")
        {
            if (!Connections.Contains(AType)) Connections.Add(AType);
        }
    }
}
