/*
 * Takes a single directory path; ISettings and ISlideMigrator inherit this operation.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface ISecurity
    {
        [OperationContract]
        void DirectorySecurity(string dir);
    }
}
