/*
 * WCF service contracts: subtraction returns its difference directly, while Add, on the duplex
 * contract that inherits it, returns nothing and expects results through a callback.
 */
using System.ServiceModel;

namespace Contracts
{
    [ServiceContract]
    public interface ICalculator2
    {
        [OperationContract]
        double Subtraction(double x, double y);
    }

    [ServiceContract(CallbackContract = typeof(ICalculatorCallback))]
    public interface ICalculator : ICalculator2
    {
        [OperationContract]
        void Add(double x, double y);
    }

    public interface ICalculatorCallback
    {
        /// <summary>
        /// One-way, so a service calling this does not wait for a reply from the client.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void DisplayResult(double result, double x, double y);
    }
}
