using AvidManager;
using log4net.Config;
using System;

namespace Example
{
    /// <summary>
    /// Checks the installed Media Composer as the desktop program does, logging to the console.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            BasicConfigurator.Configure();
            var status = AvidCheck.AvidVersionCheck();
            Console.WriteLine($"Status: {status}");
            Console.WriteLine($"Path: {AvidCheck.avidFilePath}");
            Console.WriteLine($"Version: {AvidCheck.Version}");
        }
    }
}
