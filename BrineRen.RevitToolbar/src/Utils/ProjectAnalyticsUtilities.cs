/*
 * Talks to two web services with the add-in's fixed application credentials. Each public method
 * first posts a login to the licensing service at "ServiceUrl" and reads a LoginResult. Only when
 * that result succeeds and carries a web token does it add a bearer header and post a JSON
 * request, tagged with a MethodName, to the data-collection endpoint at "DataCollectionConfigUrl".
 * GetProjectConfig returns the settings it parses, or null. ReportCollectionTimeData only sends.
 * Both catch every exception, log it through the IExceptionHandler resolved from Utilities.Kernel,
 * and never rethrow, so callers see failures only as a null config or as nothing at all.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using Ninject;
using BrineRen.RevitToolbar.Handlers;
using BrineRen.SelroMex.Abstract;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.ProjectAnalytics;

namespace BrineRen.RevitToolbar.Utils
{
    public static class ProjectAnalyticsUtilities
    {
        const string AppId = "<client-id>";
        const string AppName = "BRARIRIA Add-In";
        const string Password = "<client-secret>";

        /// <summary>
        /// These are parsed during static initialization. A setting that is not an absolute URI
        /// makes the Uri constructor throw outside any try, so the first use of the class fails
        /// with a TypeInitializationException.
        /// </summary>
        private static readonly Uri Address = new Uri(Utilities.GetConfigSetting("DataCollectionConfigUrl"));
        private static readonly Uri LicensingAddress = new Uri(Utilities.GetConfigSetting("ServiceUrl"));

        /// <summary>
        /// Uses a new HttpClient per call, disposed when the call returns. The bearer header
        /// therefore lives only on this client's default headers.
        /// </summary>
        public static async Task<DataCollectionSettings> GetProjectConfig(Guid projectId, Guid companyId)
        {
            using (HttpClient client = new HttpClient())
            {
                DataCollectionSettings config = null;
                try
                {
                    //First, login to web service and get token:
                    var loginInfo = new
                    {
                        appId = AppId,
                        AppName = AppName,
                        Password = Password,
                        Version = Utilities.AddInsVersion
                    };

                    var settings = new JsonSerializerSettings()
                    {
                        ContractResolver = new JsonCamelCaseResolver(),
                        Formatting = Newtonsoft.Json.Formatting.None,
                        TypeNameHandling = TypeNameHandling.None
                    };
                    var loginContent = new StringContent(JsonConvert.SerializeObject(loginInfo, settings).ToString());
                    loginContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    var msg = await client.PostAsync(new Uri(LicensingAddress, "login/loginwithappid"), loginContent);
                    LoginResult result;
                    using (var rdr = new StreamReader(await msg.Content.ReadAsStreamAsync()))
                    {
                        var responseString = await rdr.ReadToEndAsync();
                        // The login status code is not checked before parsing the body. An empty
                        // body deserializes to null, so the next line's result.Success throws, the
                        // catch logs it, and null is returned.
                        result = JsonConvert.DeserializeObject<LoginResult>(responseString);
                    }

                    if (result.Success && !string.IsNullOrEmpty(result.WebToken))
                    {
                        //Second, pass token along to datacollection api:
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + result.WebToken);

                        var request = new
                        {
                            MethodName = "GetProjectConfig",
                            ProjectId = projectId,
                            CompanyId = companyId
                        };

                        var content = new StringContent(JsonConvert.SerializeObject(request, settings).ToString());
                        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        var response = await client.PostAsync(Address, content);
                        // With a non-success status, config stays null and nothing is logged.
                        if (response.IsSuccessStatusCode)
                        {
                            var responseString = await response.Content.ReadAsStringAsync();
                            dynamic responseObject = JsonConvert.DeserializeObject(responseString, settings);
                            // The reply is treated as an envelope: only its Config property is
                            // re-serialized and parsed as DataCollectionSettings. If Config is
                            // absent, the dynamic ToString call on null throws and ends up in the
                            // catch.
                            config = JsonConvert.DeserializeObject<DataCollectionSettings>(responseObject.Config.ToString(), settings);
                        }
                    }
                }
                catch (Exception ex)
                {
                    IExceptionHandler eh = Utilities.Kernel.Get<IExceptionHandler>();
                    eh.LogException(ex);
                }

                // This returns null on any of the following: a failed login, no token, an error
                // status, or an exception.
                return config;
            }
        }

        /// <summary>
        /// Here the try also covers creating the HttpClient, so every failure is logged. A null
        /// collectionInfo throws when RevitProjectId is read, and that is logged too.
        /// </summary>
        public static async Task ReportCollectionTimeData(Guid? companyId, Guid projectId, DataCollectionTimeInfo collectionInfo)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    //First, login to web service and get token:
                    var loginInfo = new
                    {
                        appId = AppId,
                        AppName = AppName,
                        Password = Password,
                        Version = Utilities.AddInsVersion
                    };

                    var settings = new JsonSerializerSettings()
                    {
                        ContractResolver = new JsonCamelCaseResolver(),
                        Formatting = Newtonsoft.Json.Formatting.None,
                        TypeNameHandling = TypeNameHandling.None
                    };
                    var loginContent = new StringContent(JsonConvert.SerializeObject(loginInfo, settings).ToString());
                    loginContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    var msg = await client.PostAsync(new Uri(LicensingAddress, "login/loginwithappid"), loginContent);
                    LoginResult result;
                    using (var rdr = new StreamReader(await msg.Content.ReadAsStreamAsync()))
                    {
                        var responseString = await rdr.ReadToEndAsync();
                        result = JsonConvert.DeserializeObject<LoginResult>(responseString);
                    }

                    if (result.Success && !string.IsNullOrEmpty(result.WebToken))
                    {
                        //Second, pass token along to datacollection api:
                        client.DefaultRequestHeaders.Add("Authorization", "Bearer " + result.WebToken);

                        // The whole collectionInfo object travels as the nested ObjectId value,
                        // and its RevitProjectId is also copied to the top level. companyId may be
                        // null and is serialized as such.
                        var request = new
                        {
                            MethodName = "ReportCollectionTimeData",   
                            ProjectId = projectId,
                            CompanyId = companyId,
                            RevitProjectId = collectionInfo.RevitProjectId,
                            ObjectId = collectionInfo
                        };

                        var content = new StringContent(JsonConvert.SerializeObject(request, settings).ToString());
                        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        // The response status is not read. An HTTP error returns normally, and
                        // only thrown exceptions reach the log.
                        var response = await client.PostAsync(Address, content);
                    }
                }
            }
            catch (Exception ex)
            {
                IExceptionHandler eh = Utilities.Kernel.Get<IExceptionHandler>();
                eh.LogException(ex);
            }
        }
    }
}
