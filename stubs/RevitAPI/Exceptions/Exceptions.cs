// Stand-in for the Revit API (host program, not rebuilt): the host's exception types.
namespace Autodesk.Revit.Exceptions
{
    public partial class ApplicationException : System.ApplicationException
    {
        public ApplicationException(string message) : base(message) { }
    }

    public partial class ArgumentException : ApplicationException
    {
        public ArgumentException(string message) : base(message) { }
    }

    public partial class ArgumentNullException : ArgumentException
    {
        public ArgumentNullException(string parameter) : base("The argument " + parameter + " is null.") { }
    }

    public partial class InvalidOperationException : ApplicationException
    {
        public InvalidOperationException(string message) : base(message) { }
    }

    public partial class FileArgumentAlreadyExistsException : ArgumentException
    {
        public FileArgumentAlreadyExistsException(string message) : base(message) { }
    }

    public partial class FileNotFoundException : ApplicationException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Autodesk.Revit.Exceptions
{
    public partial class OperationCanceledException : ApplicationException
    {
        public OperationCanceledException(string message) : base(message) { }
    }
}
