/*
 * Creates a new HttpClient on each call, with its BaseAddress taken from the "BaseAddress" app
 * setting and a one-minute timeout; relative request paths resolve against that base.
 */
using System;
using System.Configuration;
using System.Net.Http;
using BrineRen.DiagnosticsClient.Abstract;

namespace BrineRen.DiagnosticsClient.Entity
{
    public class LicensingFactory : ILicensingFactory
    {
        public HttpClient LicensingClient()
        {
            return new HttpClient
            {
                BaseAddress =
                    new Uri(ConfigurationManager.AppSettings["BaseAddress"]),
                Timeout = new TimeSpan(0, 1, 0),
            };
        }
    }
}
