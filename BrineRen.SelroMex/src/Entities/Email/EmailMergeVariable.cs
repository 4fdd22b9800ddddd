/*
 * Names a value to merge into an email; Content is any object and ToString prints both parts.
 */
namespace BrineRen.SelroMex.Entities.Email
{
    public class EmailMergeVariable
    {
        #region Constructors

        public EmailMergeVariable()
        {
        }

        public EmailMergeVariable(string name, object content)
        {
            Name = name;
            Content = content;
        }

        #endregion

        #region Instance Properties

        public string Name { get; set; }

        public object Content { get; set; }

        #endregion

        #region Instance Methods

        public override string ToString()
        {
            // Content is cast to dynamic, so ToString binds at run time to the actual type's own
            // override.
            return string.Format("Name = {0}, Content = {1}]", Name, ((dynamic)Content).ToString());
        }
        #endregion
    }
}
