/*
 * Reads and writes string settings by key in a login session; SetSetting reports its outcome as a
 * bool.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;
    
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface ISettings: IAuthentication, ISecurity
    {
        [OperationContract]
        string GetSetting(string key);
        [OperationContract]
        bool SetSetting(string key, string value);
    }
}
