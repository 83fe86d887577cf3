/*
 * Validates that the one argument is "1" or "0", then calls SetForcePower with that number as Data
 * on each MTBT_ForcePower instance in root\WMI. Failures are printed rather than rethrown.
 */
using System;
using System.Management;

namespace ControllerForcePower
{
    class Program
    {
        static void Main(string[] args)
        {

            // Only the exact strings "1" or "0" pass, so the int.Parse call below cannot fail.
            if (args.Length < 1 || (args[0] != "1" && args[0] != "0"))
            {
                Console.WriteLine("Set 1 to set force power and 0 to unset it");
                return;
            }

            try
            {
                var searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MTBT_ForcePower");

                // If no instances match, nothing is invoked and nothing is printed.
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    ManagementBaseObject inParams = queryObj.GetMethodParameters("SetForcePower");
                    inParams["Data"] = int.Parse(args[0]);

                    queryObj.InvokeMethod(@"SetForcePower", inParams, null);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occurred while trying to execute the WMI method: " + ex.Message);
            }
        }
    }
}
