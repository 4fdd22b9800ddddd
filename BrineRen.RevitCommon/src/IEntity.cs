namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's Entity; only the members callers use.
    /// </summary>
    public interface IEntity
    {
        T Get<T>(IField field);
        T1 Get<T1>(string fieldName);
        void Set<T>(IField field, T value);
        void Set<T>(string fieldName, object data);
        bool IsValid();
    }
}
