/*
 * Hosts the calculator over basic HTTP. Open starts a host for the IRealNumber contract at the
 * fixed Address, and Main keeps it running until Enter is pressed, then closes it.
 */
using System;
using System.ServiceModel;

namespace CalculatorService
{
    public class Program
    {
        public const string Address = "http://localhost:8000/CalculatorService";

        // Opens the host that serves RealNumberCalculator at Address.
        public static ServiceHost Open()
        {
            var host = new ServiceHost(typeof(RealNumberCalculator));
            host.AddServiceEndpoint(typeof(IRealNumber), new BasicHttpBinding(), Address);
            host.Open();
            // The host is already open, and the caller must close or dispose it.
            return host;
        }

        static void Main()
        {
            var host = Open();
            Console.WriteLine("The service is ready at " + Address + ". Press Enter to stop it.");
            Console.ReadLine();
            host.Close();
        }
    }
}
