using System;
using Resource.Properties;

// Reads a few settings, a logo and an icon through the typed properties of the Resource library.
class Program
{
    static void Main()
    {
        Console.WriteLine("Servers: " + Resources.ServerNames + " at " + Resources.ServerIPs);
        Console.WriteLine("Trade port: " + Resources.Port_Trade);
        Console.WriteLine("Timeout: " + Resources.Timeout);
        Console.WriteLine("logo48x48: " + Resources.logo48x48.Size);
        Console.WriteLine("icon32: " + Resources.icon32.Size);
    }
}
