/*
 * Pairs a display name with an email string; the parameterless constructor leaves both null until
 * set.
 */
namespace BrineRen.SelroMex.Entities.Email
{
    public class EmailAddress
    {
        #region Constructors

        /// <summary>
        /// Lets serializers and object initializers build an empty instance.
        /// </summary>
        public EmailAddress()
        {
        }

        public EmailAddress(string name, string email)
        {
            Name = name;
            Email = email;
        }

        #endregion

        #region Instance Properties

        public string Email { get; set; }

        public string Name { get; set; }

        #endregion
    }
}
