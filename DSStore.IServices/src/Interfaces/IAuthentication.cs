/*
 * Login opens the required session, and contracts that derive from this one run their calls inside
 * that session.
 */
namespace DSStore.IServices.Interfaces
{
    using System.ServiceModel;

    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IAuthentication
    {
        [OperationContract(IsInitiating = true)]
        void Login(string userName, string password);
    }
}
