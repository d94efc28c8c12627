/*
 * Runs one Manager web call, picked by the first argument, and prints its result or its error
 * message. The exit code is 0 on success and 1 for a usage error or a thrown exception.
 */
using System;
using RolloutExe.Helper;

namespace RolloutExe
{
    class Program
    {
        static int Main(string[] args)
        {
            ManagerWebInterface managerWebInterface = new ManagerWebInterface();
            // Only the English progress text from updateEvent reaches the console; the status and
            // the Swedish text are dropped.
            managerWebInterface.updateEvent += (status, swedishMessage, englishMessage) => Console.WriteLine(englishMessage);

            // With no arguments the command is empty, so it matches no branch and falls through to
            // the usage text.
            string command = args.Length > 0 ? args[0] : "";
            // Counts the arguments after the command. For example, "SaveStore Shop Anna 555" gives
            // count 3, which is enough for SaveStore.
            int count = args.Length - 1;
            try
            {
                if (command == "IsClientExists")
                {
                    Console.WriteLine(managerWebInterface.IsClientExists());
                }
                else if (command == "SaveStore" && count >= 3)
                {
                    // The customer number is optional. With count 3 it is passed as "", and with
                    // count 4 or more it is args[4].
                    managerWebInterface.SaveStore(args[1], args[2], args[3], count > 3 ? args[4] : "");
                }
                else if (command == "SaveClient" && count >= 5)
                {
                    managerWebInterface.SaveClient(args[1], args[2], args[3], args[4], args[5]);
                }
                else if (command == "SaveTeamViewerID" && count >= 1)
                {
                    managerWebInterface.SaveTeamViewerID(args[1]);
                }
                else if (command == "GetCustomerCodes")
                {
                    Console.WriteLine(managerWebInterface.GetCustomerCodes());
                }
                else if (command == "GetZipHashCode" && count >= 2)
                {
                    Console.WriteLine(managerWebInterface.GetZipHashCode(args[1], args[2]));
                }
                else if (command == "GetRolloutMsiVersion" && count >= 1)
                {
                    Console.WriteLine(managerWebInterface.GetRolloutMsiVersion(args[1]));
                }
                else
                {
                    // Any unknown command, or a known one with too few arguments, ends here with
                    // exit code 1.
                    Console.WriteLine("Usage: RolloutExe IsClientExists | SaveStore storeName contactPerson contactInfo [customerNumber]"
                        + " | SaveClient storeName clientID version hostPrefix customerNumber | SaveTeamViewerID clientID"
                        + " | GetCustomerCodes | GetZipHashCode zipName zipDescription | GetRolloutMsiVersion customerNumber");
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // Only the outermost message is printed, so inner exceptions and the stack trace
                // are lost.
                Console.WriteLine(ex.Message);
                return 1;
            }
            return 0;
        }
    }
}
