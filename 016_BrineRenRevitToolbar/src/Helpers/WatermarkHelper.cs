using System;
using Ninject;
using BrineRen.RevitCommon;
using BrineRen.RevitToolbar.Utils;
using BrineRen.RevitWatermarking;

namespace BrineRen.RevitToolbar.Helpers
{
    /// <summary>
    /// Reads the library watermarks (revision ids and the target element id of an exported file)
    /// through the watermarking library.
    /// </summary>
    public static class WatermarkHelper
    {
        private static RevitWatermarker Watermarker =>
            new RevitWatermarker(Utilities.Kernel.Get<IRevitFactory>(), message => Logger.Log(typeof(WatermarkHelper), message));

        /// <summary>
        /// The id of the element a library file was exported for; negative when none is recorded.
        /// </summary>
        public static int GetTargetElementId(IDocument document) => Watermarker.GetTargetElementId(document);

        public static Guid? GetRevisionId(IElement element) => Watermarker.GetRevisionId(element);
    }
}
