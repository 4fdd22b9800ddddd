/*
 * Returns a failures preprocessor from a new RevitFactory each time Create is called.
 */
using BrineRen.RevitCommon;

namespace BrineRen.Revit
{
    public class FailuresPreprocessorFactory : IFailuresPreprocessorFactory
    {
        public IFailuresPreprocessor Create()
        {
            return new RevitFactory().NewFailuresProcessor();
        }
    }
}
