namespace BrineRen.SystemWrapper.Interfaces.IO
{
    /// <summary>
    /// The System.IO.File calls LocalDataCacher makes, behind an interface so they can be replaced.
    /// </summary>
    public interface IFile
    {
        byte[] ReadAllBytes(string path);
        void WriteAllBytes(string path, byte[] bytes);
        void Delete(string path);
    }
}
