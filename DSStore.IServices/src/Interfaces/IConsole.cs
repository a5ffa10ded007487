/*
 * Runs command strings in a login session; output can come back through the ICallback duplex
 * channel.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ICallback))]
    public interface IConsole : IAuthentication
    {
        [OperationContract]
        void Execute(string cmdStr);
    }
}
