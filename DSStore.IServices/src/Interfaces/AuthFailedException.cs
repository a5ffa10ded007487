/*
 * Signals a failed login; the parameterless constructor supplies a default message about invalid
 * credentials.
 */
namespace DSStore.IServices.Interfaces
{
    using System;

    public class AuthFailedException : Exception
    {
        public AuthFailedException() : base("Invalid user name or password.")
        { }

        public AuthFailedException(string message) : base(message)
        { }
    }
}
