using System;
using System.Runtime.Serialization.Json;
using FlightingContracts.DataContracts;

namespace FlightingContracts.Example
{
    /// <summary>
    /// Reads a JSON payload of the contract named on the command line from standard input and
    /// writes it back to standard output.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var type = args.Length == 1
                ? typeof(BranchResponse).Assembly.GetType(typeof(BranchResponse).Namespace + "." + args[0])
                : null;
            if (type == null || !type.IsClass)
            {
                Console.Error.WriteLine("usage: Example CONTRACT < payload.json, CONTRACT a class of " + typeof(BranchResponse).Namespace);
                return 1;
            }

            var serializer = new DataContractJsonSerializer(type);
            serializer.WriteObject(Console.OpenStandardOutput(), serializer.ReadObject(Console.OpenStandardInput()));
            Console.WriteLine();
            return 0;
        }
    }
}
