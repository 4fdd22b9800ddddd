namespace BrineRen.RevitCommon
{
    /// <summary>
    /// Neutral access to the host's RevitConstructorFactory; only the members callers use.
    /// </summary>
    public interface IRevitConstructorFactory
    {
    }
}
