/*
 * Wraps a single HttpClient whose base address is fixed at construction, so relative addresses
 * resolve against it. Most members pass calls straight through. PostAsJsonAsync serializes the
 * model with Json.NET before posting, and header changes made through DefaultRequestHeaders apply
 * to every later request.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrineRen.BeltaRa.Abstract;

namespace BrineRen.BeltaRa.Util
{
    public class HttpClientWrapper : IHttpClient
    {
        private readonly HttpClient _client;

        public HttpClientWrapper(string baseAddress)
        {
            // An address that is not a valid absolute URI makes the Uri constructor throw here.
            _client = new HttpClient()
            {
                BaseAddress = new System.Uri(baseAddress)
            };
        }

        Task<string> IHttpClient.GetStringAsync(string address)
        {
            return _client.GetStringAsync(address);
        }

        Task<Stream> IHttpClient.GetStreamAsync(string address)
        {
            return _client.GetStreamAsync(address);
        }

        Task<HttpResponseMessage> IHttpClient.PostAsJsonAsync<T>(string address, T model)
        {
            var json = JsonConvert.SerializeObject(model);
            var stringContent = new StringContent(json);
            // Replacing the header drops the charset parameter that StringContent sets by default;
            // the body itself is still UTF-8.
            stringContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            return _client.PostAsync(address, stringContent);
        }

       Task<HttpResponseMessage> IHttpClient.PostAsync(string requestUri, HttpContent content)
        {
            return _client.PostAsync(requestUri, content);
        }

        public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancelToken)
        {
            return _client.SendAsync(request, cancelToken);
        }

        public HttpRequestHeaders DefaultRequestHeaders => _client.DefaultRequestHeaders;
    }
}
