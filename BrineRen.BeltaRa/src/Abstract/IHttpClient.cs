using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace BrineRen.BeltaRa.Abstract
{
    /// <summary>
    /// Interface to decouple sending http calls from specific implementation
    /// </summary>
    public interface IHttpClient
    {
        /// <summary>
        /// Default Request Headers for http call
        /// </summary>
        HttpRequestHeaders DefaultRequestHeaders { get; }

        /// <summary>
        /// Send GET http request
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        Task<string> GetStringAsync(string address);

        /// <summary>
        /// Send GET http request and return as stream
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        Task<Stream> GetStreamAsync(string address);
        
        /// <summary>
        /// Sends an HTTP request message
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancelToken"></param>
        /// <returns></returns>
        Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancelToken);
        /// <summary>
        /// http post
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="address"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        Task<HttpResponseMessage> PostAsJsonAsync<T>(string address, T model);

        /// <summary>
        /// http post with content object, allows content of any type
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        Task<HttpResponseMessage> PostAsync(string uri, HttpContent content);
    }
}
