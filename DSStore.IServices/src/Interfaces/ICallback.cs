/*
 * Client-side callback that IConsole declares, through which console output text returns to the
 * client.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    [ServiceContract]
    public interface ICallback
    {
        [OperationContract]
        void ConsoleOutput(string result);
    }
}
