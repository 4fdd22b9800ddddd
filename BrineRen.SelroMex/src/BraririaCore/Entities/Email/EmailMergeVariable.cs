/*
 * A named value for an email: a name with content of any type.
 */
using System.Runtime.InteropServices;

namespace BrineRen.BraririaCore.Entities.Email
{
    [ComVisible(true)]
    public class EmailMergeVariable
    {
        #region constructors

        public EmailMergeVariable() { }
        public EmailMergeVariable(string name, object content)
        {
            Name = name;
            Content = content;
        }

        #endregion

        #region methods

        public override string ToString()
        {
            // A null Content leaves nothing after "Content = ". Any other value prints through its
            // own ToString.
            return $"Name = {Name}, Content = {Content?.ToString()}]";
        }

        #endregion

        #region properties

        public string Name { get; set; }

        public object Content { get; set; }

        #endregion

    }
}
