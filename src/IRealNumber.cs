using System.ServiceModel;

namespace CalculatorService
{
    // SERVICE CONTRACT definition
    [ServiceContract()]
    public interface IRealNumber
    {
        // The ServiceContract annotation is required for the interface
        // that describes the service. OperationContract indicates a method
        // that will be exposed to client
        [OperationContract]
        double Add(double x, double y);

        /// <summary>
        /// Every operation takes two doubles and returns one, so clients never get a fault for zero
        /// divisors, only NaN or Infinity.
        /// </summary>
        [OperationContract]
        double Subtract(double x, double y);

        [OperationContract]
        double Multiply(double x, double y);

        [OperationContract]
        double Divide(double x, double y);

        [OperationContract]
        double Mod(double x, double y);
    }
}
