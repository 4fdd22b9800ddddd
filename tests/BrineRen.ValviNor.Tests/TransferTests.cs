/*
 * Runs TransferService against a CatalogueServer set up with canned answers. The first test posts
 * a catalogue search, checks how the returned JSON becomes items, and then drives the main view
 * model's product-number search against the same server. The download tests check saved file names
 * and contents, check that an unknown revision fails, and check a single add and take through
 * CommandQueue. Each test needs the server running while the service calls it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrineRen.ValviNor.UI.API;
using BrineRen.ValviNor.UI.DataModels;
using BrineRen.ValviNor.UI.Enums;
using BrineRen.ValviNor.UI.Infrastructure;
using BrineRen.ValviNor.UI.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrineRen.ValviNor.Tests
{
    public class TransferTests
    {
        /// <summary>
        /// The server matches on path plus query, so every answer key starts with this prefix.
        /// </summary>
        private const string Api = "/addins/pumps/api";

        [Fact]
        public async Task FetchCatalogue_PostsStandardRequestAndReadsItems_ProductNumberSearchAsksTheSameCatalogue()
        {
            // Two items: a family (type 1) with a tag, a channel and a ProductLine parameter, and
            // a PDF (type 4) with no parameters.
            var json = "[{\"Title\":\"Magna3 Master\",\"FileType\":1,\"CurrentRevisionId\":\"r1\",\"Filename\":\"Magna3.rfa\",\"HasTypeCatalog\":true," +
                       "\"Tags\":[{\"TagString\":\"NBS\"}],\"Channels\":[{\"Name\":\"Heating\",\"ChannelId\":\"6f1c0a52-6d0e-4c8e-9a35-1d2b8a6c0f11\"}]," +
                       "\"Parameters\":[{\"Name\":\"ProductLine\",\"Value\":\"Magna\",\"RevitYear\":2021}]}," +
                       "{\"Title\":\"Magna3 Guide\",\"FileType\":4,\"Tags\":[],\"Channels\":[]}]";
            using (var server = new CatalogueServer(new Dictionary<string, string> {{Api + "/searchfiles", json}}))
            {
                var items = await TransferService.FetchCatalogue();

                // Single() also checks that the fetch made exactly one request. Splitting on the
                // first space removes the path and leaves the JSON body.
                var body = JObject.Parse(server.Requests.Single().Split(new[] {' '}, 2)[1]);
                Assert.Equal(new[] {1, 11, 4}, body["fileTypes"].ToObject<int[]>());
                Assert.Contains("master", body["tags"].ToObject<string[]>().Select(t => t.ToLower()));
                Assert.Equal("magna3 master", items[0].LowerTitle);
                Assert.Equal("nbs", items[0].Tags[0].LowerTagString);
                // The parameter name "ProductLine" is shown as "Product Line: Magna".
                Assert.Equal("Product Line: Magna", items[0].ProductRangeText);
                Assert.True(items[1].IsPdf);
                Assert.Equal("", items[1].ProductRangeText);

                // The search box's text with a product number (the window's constructor opens WPF windows: left out).
                var window = (MainWindowViewModel)FormatterServices.GetUninitializedObject(typeof(MainWindowViewModel));
                window.Standards = new ObservableCollection<FilterDataModel>(new ApiHelpers().Filters);
                window.FileTypes = new ObservableCollection<FileTypeDataModel>(new ApiHelpers().FileTypeIds);
                window.DorbeliaData = new ObservableCollection<DorbeliaDataModel>(items);
                window.FuzzyFilter = "pump 12345678";
                // The search finishes in the background, so the loop polls for up to 100 × 100 ms,
                // which is 10 seconds.
                for (var i = 0; i < 100 && string.IsNullOrEmpty(window.ResultsText); i++) Thread.Sleep(100);
                Assert.Equal("1 results", window.ResultsText);
                // The product number is sent in a later request as a parameter value.
                Assert.Contains("\"Value\":\"12345678\"", server.Requests.Last());
            }
        }

        [Fact]
        public async Task DownloadAssets_FamilyThenTypeCatalog_QueuedForHost()
        {
            // The query values must match the designProgram and fileType arguments passed below,
            // or the server answers 404.
            var answers = new Dictionary<string, string>
            {
                {Api + "/download/r1?designProgram=14&fileType=1", "family"},
                {Api + "/download/r1/typecatalog", ",Flow##other##\nType A,1\n"}
            };
            using (new CatalogueServer(answers))
            {
                // The arguments are revision, design program, file name, whether to fetch a type
                // catalog, and file type.
                var paths = (await TransferService.DownloadAssets("r1", 14, "Magna3.rfa", true, 1)).ToList();

                // The type catalog is saved beside the family with the same base name and a .txt
                // extension.
                Assert.Equal(new[] {"Magna3.rfa", "Magna3.txt"}, paths.Select(Path.GetFileName));
                Assert.Equal("family", File.ReadAllText(paths[0]));
                Assert.StartsWith(",Flow", File.ReadAllText(paths[1]));
            }

            var command = new Dictionary<string, Dictionary<string, object>> {{"Magna3.rfa", new Dictionary<string, object> {{"commandName", "InsertFamily"}}}};
            CommandQueue.Add(command);
            Assert.True(CommandQueue.TryTake(out var taken));
            Assert.Same(command, taken);
            // After one add and one take the queue is empty again.
            Assert.False(CommandQueue.TryTake(out _));
        }

        [Fact]
        public async Task DownloadAssets_PdfTitleGetsExtension_MissingFileFails()
        {
            using (new CatalogueServer(new Dictionary<string, string> {{Api + "/download/r2?designProgram=14&fileType=4", "%PDF"}}))
            {
                // The title has no extension, so the PDF file type adds ".pdf" to the saved name.
                var path = (await TransferService.DownloadAssets("r2", 14, "Magna3 Guide", false, (int)FileType.PDF)).Single();
                Assert.Equal("Magna3 Guide.pdf", Path.GetFileName(path));

                // r3 has no answer, so the server returns 404 and the download throws.
                await Assert.ThrowsAsync<HttpRequestException>(() => TransferService.DownloadAssets("r3", 14, "x.rfa", false, 1));
            }
        }
    }
}
