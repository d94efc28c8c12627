using System;
using EasyDisplay8Utilities;

namespace UtilitiesExample
{
    /// <summary>
    /// Sets CommonData as a program that uses the library does, logs, prints the install folder,
    /// prints the batches of the SQL script given as its argument and reports them.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            CommonData commonData = CommonData.GetInstance();
            commonData.LogFile = "UtilitiesExample.log";
            commonData.Version = "8.3.1";

            Logger.WriteHeader("Utilities example.");
            Console.WriteLine("MelraniaDirectory: " + new Paths().MelraniaDirectory);

            string[] batches = SqlScriptHelper.GetSqlFileCommands(args[0]);
            for (int i = 0; i < batches.Length; i++)
            {
                Console.WriteLine("-- batch " + (i + 1) + ":");
                Console.WriteLine(batches[i].Trim());
                Logger.WriteLine("Batch " + (i + 1) + " read from " + args[0] + ".");
            }

            new ReportingWCFService().Send(0, batches.Length + " batches read from " + args[0] + ".");
            Logger.WriteFooter(true);
        }
    }
}
