// Stand-in for the calculator service.
using Contracts;
using System;
using System.ServiceModel;
using System.Threading;

namespace Service
{
    public class CalculatorService : ICalculator
    {
        static void Main()
        {
            ServiceHost host = new(typeof(CalculatorService));
            host.AddServiceEndpoint(typeof(ICalculator), new NetTcpBinding(), "net.tcp://localhost:8001");
            host.AddServiceEndpoint(typeof(ICalculator2), new NetTcpBinding(), "net.tcp://localhost:8002");
            host.Open();
            Console.WriteLine("listening");
            Thread.Sleep(-1);
        }

        public double Subtraction(double x, double y)
        {
            return x - y;
        }

        public void Add(double x, double y)
        {
            OperationContext.Current.GetCallbackChannel<ICalculatorCallback>().DisplayResult(x + y, x, y);
        }
    }
}
