using System;
using System.IO;
using System.Xml.Serialization;
using SymeRio.Licensing;

namespace DistributorSettings
{
    /// <summary>
    /// Reads the distributor configuration file named by the argument and prints each setting.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: DistributorSettings <configuration file>");
                return 2;
            }

            DistributorConfiguration configuration;
            using (var stream = File.OpenRead(args[0]))
            {
                configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(stream);
            }

            foreach (var add in configuration.AppSettings.Adds)
            {
                Console.WriteLine($"{add.Key} = {add.Value}");
            }

            return 0;
        }
    }
}
