// Stand-in for Mindscape.Raygun4Net's RaygunSettings (package not served here): the endpoint reports go to.
using System;

namespace Mindscape.Raygun4Net
{
    public class RaygunSettings
    {
        public static RaygunSettings Settings { get; } = new RaygunSettings();

        /// <summary>
        /// Set by the caller (RaygunExceptionHandler); every report of the process goes here.
        /// </summary>
        public Uri ApiEndpoint { get; set; }
    }
}
