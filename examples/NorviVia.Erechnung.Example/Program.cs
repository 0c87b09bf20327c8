using System;
using NorviVia.Erechnung;

// Does the desktop host's part: it creates the COM object and calls it as the host does.
internal static class Program
{
    private static void Main()
    {
        using (var module = new Main())
        {
            Console.WriteLine("ModuleVersion: " + module.ModuleVersion);
            Console.WriteLine("LogFile: " + module.LogFile);
            if (module.HasErrors())
            {
                Console.WriteLine("ErrorMessage: " + module.ErrorMessage);
            }
        }
    }
}
