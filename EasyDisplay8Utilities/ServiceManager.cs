/*
 * Starts, stops and queries Windows services by name through ServiceController, blocking until the
 * requested state is reached. The by-name methods open their own controller and close it before
 * returning normally.
 */
using System;
using System.ServiceProcess;
using System.Linq;

namespace EasyDisplay8Utilities
{
    public static class ServiceManager
    {
        /// <summary>
        /// Returns true only when a stopped service was started here; resuming a paused service or
        /// finding it already running leaves the result false. WaitForStatus has no timeout, so a
        /// service that never reaches Running blocks the call.
        /// </summary>
        public static Boolean StartService(String serviceName)
        { 
            Boolean returnValue = false;

            ServiceController myService = new ServiceController(serviceName);
            if (myService != null)
            {
                if (myService.Status.Equals(ServiceControllerStatus.Paused))
                {
                    myService.Continue();
                    myService.WaitForStatus(ServiceControllerStatus.Running);
                }
                else if (!myService.Status.Equals(ServiceControllerStatus.Running))
                {
                    myService.Start();
                    myService.WaitForStatus(ServiceControllerStatus.Running);

                    if (myService.Status.Equals(ServiceControllerStatus.Running))
                    {
                        returnValue = true;
                    }
                }
            }
            myService.Close();
            return returnValue;
        }

        /// <summary>
        /// Only a service whose CanStop is true is stopped; otherwise false is returned without any
        /// action.
        /// </summary>
        public static Boolean StopService(String serviceName)
        {
            Boolean returnValue = false;

            ServiceController myService = new ServiceController(serviceName);
            if (myService != null && myService.CanStop)
            {
                myService.Stop();
                myService.WaitForStatus(ServiceControllerStatus.Stopped);
                if (myService.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    returnValue = true;
                }
            }
            myService.Close();
            return returnValue;
        }

        /// <summary>
        /// Any status other than Running, including StartPending or Paused, gives false.
        /// </summary>
        public static Boolean IsServiceIsRunning(String serviceName)
        {
            Boolean returnValue = false;

            ServiceController myService = new ServiceController(serviceName);
            if (myService != null)
            {
                if (myService.Status.Equals(ServiceControllerStatus.Running))
                {
                    returnValue = true;
                }
            }
            myService.Close();
            return returnValue;
        }

        public static Boolean IsServiceExists(String serviceName)
        {
            Boolean returnValue = false;

            // If the base directory contains either fixed S: path, compared case-insensitively,
            // the method reports true without querying services.
            if (AppDomain.CurrentDomain.BaseDirectory.ToLower().Contains(@"S:\Mallproduktion".ToLower()) || AppDomain.CurrentDomain.BaseDirectory.ToLower().Contains(@"S:\Mallprod".ToLower()))
            {
                returnValue = true;
            }
            else
            {
                // Otherwise the local machine's services are searched for one whose ServiceName
                // contains the fixed text, using a case-sensitive substring match.
                var service = ServiceController.GetServices(System.Environment.MachineName).FirstOrDefault(
                                      s => s.ServiceName.Contains("EasyDisplay ManagementService"));

                if (service != null)
                {
                    returnValue = true;
                }
            }
            return returnValue;
        }
    }
}
