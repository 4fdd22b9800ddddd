/*
 * Pairs a display name with an email address. The parameterless constructor leaves both null.
 */
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    [ComVisible(true)]
    public class EmailAddress
    {
        #region constructors

        public EmailAddress() { }

        public EmailAddress(string name, string email)
        {
            Name = name;
            Email = email;
        }

        #endregion

        #region properties

        public string Email { get; set; }

        public string Name { get; set; }

        #endregion
    }
}
