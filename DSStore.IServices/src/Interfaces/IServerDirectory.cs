/*
 * Lists the entries under a server directory and creates a named subdirectory, both within a login
 * session.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IServerDirectory : IAuthentication
    {
        [OperationContract]
        string[] ListDirectory(string parentDir);

        [OperationContract]
        string CreateDir(string parentDir, string dirName);
    }
}
