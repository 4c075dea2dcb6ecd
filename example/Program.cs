using System;
using Resource.Properties;

// Reads a few settings through the typed properties of the Resource library.
class Program
{
    static void Main()
    {
        Console.WriteLine("Servers: " + Resources.ServerNames + " at " + Resources.ServerIPs);
        Console.WriteLine("Trade port: " + Resources.Port_Trade);
        Console.WriteLine("Timeout: " + Resources.Timeout);
    }
}
