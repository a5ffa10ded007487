/*
 * Status codes for opening a slide; NotPassword is set to 8, so InvalidPassword is 9.
 */
namespace DSStore.IServices.DataContracts
{
    public enum OpenResult
    {
        Success,

        Locked,

        NotExists,

        Other,

        CannotDecrypted,

        NotPassword = 8,

        InvalidPassword
    }
}
