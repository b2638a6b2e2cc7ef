/*
 * Implements the service contract's five arithmetic operations on doubles. Each one writes its
 * name to the console, then returns the result of the matching C# operator. The class holds no
 * state, so calls don't affect each other.
 */
using System;
using System.ServiceModel;

namespace CalculatorService
{
    public class RealNumberCalculator : IRealNumber
    {
        public double Add(double x, double y)
        {
            Console.WriteLine("Invoked RealNumberCalculator Operation: Add");
            return x + y;
        }

        public double Subtract(double x, double y)
        {
            Console.WriteLine("Invoked RealNumberCalculator Operation: Subtract");
            return x - y;
        }

        public double Multiply(double x, double y)
        {
            Console.WriteLine("Invoked RealNumberCalculator Operation: Multiply");
            return x * y;
        }

        public double Divide(double x, double y)
        {
            Console.WriteLine("Invoked RealNumberCalculator Operation: Divide");
            // Dividing by zero doesn't throw for doubles: 1/0 gives +Infinity and 0/0 gives NaN.
            return x / y;
        }

        public double Mod(double x, double y)
        {
            Console.WriteLine("Invoked RealNumberCalculator Operation: Mod");
            // The result takes the sign of x, so -7 % 3 gives -1, and x % 0 gives NaN.
            return x % y;
        }
    }
}
