/*
 * Calls a calculator service through two named endpoints: a plain proxy for subtraction, and a
 * duplex proxy that also sends Add, whose results the service can push back to the local callback
 * object, which prints them.
 */
using Contracts;
using System;
using System.ServiceModel;

namespace Client
{
    class Program
    {
        static void Main(string[] args)
        {
            ICalculator2 proxy2=CrateProxy<ICalculator2>("calculatorservice2");         
            double result2 = proxy2.Subtraction(120, 5);
            Console.WriteLine("x-y={0}",result2);
            // Wrapping the callback object lets the duplex factory route calls from the service to
            // it.
            InstanceContext instanceContext = new InstanceContext(new CalculatorCallbackService());
            using DuplexChannelFactory<ICalculator> factory = new(instanceContext, "calculatorservice");
          
            ICalculator proxy = factory.CreateChannel();
            using IDisposable disposableProxy = proxy as IDisposable;
            proxy.Add(1, 2);
            double result = proxy.Subtraction(100, 1);
            Console.WriteLine("x-y={0}",result);

            // Waits for input so callbacks can still arrive before disposal.
            Console.Read();

        }
        public static  T CrateProxy<T>(string endpoint)
        {
            // The endpoint name must match a configured client endpoint.
            ChannelFactory<T> factory = new(endpoint);
            T proxy = factory.CreateChannel();
            return proxy;
        }
    }

    public class CalculatorCallbackService : ICalculatorCallback
    {
        public void DisplayResult(double result, double x, double y)
        {
            Console.WriteLine("x+y={2} when x={0},y={1}",x,y,result);
        }
    }
}
