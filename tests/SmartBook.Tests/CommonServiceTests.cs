/*
 * Exercises the static helpers of CommonService: id generation, number parsing under two cultures,
 * compression round trips, thumbnails, slug building, per-book user file paths and two HTTP
 * checks. The HTTP tests start a LocalServer on a loopback port, so RemoteFileExists and
 * GetVideoUrl talk to a real listener that echoes the requested path and query. Tests that change
 * shared state (the thread culture, the current book's title, AppSettingsModel.PublisherBaseUrl)
 * put the old value back in a finally block, so later tests see it unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Avalonia.Headless.XUnit;
using SmartBook.Models;
using SmartBook.Services;
using Xunit;

namespace SmartBook.Tests
{
    public class CommonServiceTests
    {
        /// <summary>
        /// Local HTTP server on a free 127.0.0.1 port: "/missing" answers 404, any other path
        /// answers 200 with the path and query as its body.
        /// </summary>
        private sealed class LocalServer : IDisposable
        {
            /// <summary>
            /// Started in the constructor and closed by Dispose. Closing it makes the pending
            /// GetContextAsync fail, which ends Serve.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();

            public string BaseUrl { get; }

            public LocalServer()
            {
                // Binding to port 0 lets the operating system pick a free port. The probe is
                // stopped at once so the HttpListener can take that same port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                BaseUrl = $"http://127.0.0.1:{port}";
                _listener.Prefixes.Add(BaseUrl + "/");
                _listener.Start();
                // Serve runs on the thread pool and is not awaited. The constructor returns once
                // the listener has started, and requests sent right away wait until
                // GetContextAsync accepts them.
                Task.Run(Serve);
            }

            private async Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await _listener.GetContextAsync();
                    }
                    catch (Exception)
                    {
                        // Dispose closes the listener, which makes the awaited GetContextAsync
                        // throw. Returning here is the only way the loop ends.
                        return;
                    }

                    var response = context.Response;
                    // Only the exact path /missing gives 404, so RemoteFileExists can be checked
                    // for both outcomes. The query string never affects the status.
                    response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                    // A HEAD response carries no body under HTTP, so the echo is written only for
                    // other methods.
                    if (context.Request.HttpMethod != "HEAD")
                    {
                        // The echoed path and query are exactly what the GetVideoUrl test expects
                        // as that method's result.
                        byte[] body = System.Text.Encoding.UTF8.GetBytes(context.Request.Url.PathAndQuery);
                        response.OutputStream.Write(body, 0, body.Length);
                    }

                    // Closing the response sends it and ends the exchange. Without this the client
                    // would keep waiting.
                    response.Close();
                }
            }

            public void Dispose() => _listener.Close();
        }

        [Fact]
        public void GetGuid_GivesNFormGuid_OrHexTicks()
        {
            // The default form is 32 lowercase hex digits with no hyphens, and two calls in a row
            // must differ.
            string guid = CommonService.GetGuid();
            Assert.Matches("^[0-9a-f]{32}$", guid);
            Assert.NotEqual(guid, CommonService.GetGuid());

            // With false the result must be a hex number lying between DateTime.Now.Ticks / 1000
            // taken just before and just after the call.
            long before = DateTime.Now.Ticks / 1000;
            long ticks = long.Parse(CommonService.GetGuid(false), NumberStyles.HexNumber);
            Assert.InRange(ticks, before, DateTime.Now.Ticks / 1000);
        }

        /// <summary>
        /// Both '.' and ',' must give 1.5 whether the culture's decimal separator is '.' (en-US) or
        /// ',' (tr-TR). Empty or non-numeric text gives 0 instead of throwing.
        /// </summary>
        [AvaloniaTheory]
        [InlineData("en-US", "1.5", 1.5)]
        [InlineData("en-US", "1,5", 1.5)]
        [InlineData("tr-TR", "1.5", 1.5)]
        [InlineData("tr-TR", "1,5", 1.5)]
        [InlineData("en-US", "", 0.0)]
        [InlineData("en-US", "bir", 0.0)]
        public void ParseDouble_TakesEitherSeparator_AndBadTextGivesZero(string culture, string text, double expected)
        {
            // The thread culture is swapped for the case and always restored, even when the
            // assertion fails, so other tests on the same thread keep their culture.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                Assert.Equal(expected, CommonService.ParseDouble(text));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void Compress_ThenDecompress_GivesInputBack()
        {
            // 5000 bytes cycling through 0 to 12 repeat every 13 bytes, so a working compressor
            // must shrink them. The length check rules out Compress handing the data back
            // unchanged.
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)(i % 13)).ToArray();
            byte[] packed = CommonService.Compress(data);
            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, CommonService.Decompress(packed));
        }

        /// <summary>
        /// The larger side is scaled to 50 pixels and the other side keeps the ratio: 200x100
        /// becomes 50x25, and 100x200 becomes 25x50.
        /// </summary>
        [Theory]
        [InlineData(200, 100, 50, 25)]
        [InlineData(100, 200, 25, 50)]
        public void CreateThumbnail_ScalesLargestSide_ToJpeg(int width, int height, int thumbWidth, int thumbHeight)
        {
            byte[] png;
            // A blank bitmap saved as PNG serves as the input image.
            using (var image = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                png = stream.ToArray();
            }

            byte[] thumb = CommonService.CreateThumbnail(png, 50);

            // The leading bytes must match the marker the test expects. Only then are the bytes
            // decoded to read the size.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, thumb.Take(2));
            using (var result = new Bitmap(new MemoryStream(thumb)))
            {
                Assert.Equal(thumbWidth, result.Width);
                Assert.Equal(thumbHeight, result.Height);
            }
        }

        [Fact]
        public void SeoUrls_MapTurkishLetters_HyphenateSpaces_AndCutAtLimit()
        {
            // The letters are lowercased and mapped to ASCII, the colon is dropped, the ends are
            // trimmed, and each run of spaces becomes a single hyphen.
            Assert.Equal("sisli-agac-ogun-cay", "  Şişli ağaç:  Öğün ÇAY ".CreateTurkishSeUrl());
            // The ampersand between words leaves one hyphen, the apostrophe splits s off as its
            // own word, the period after 2 leaves nothing at the end of that word, and dotless ı
            // becomes i.
            Assert.Equal("tom-jerry-s-2-kitabi", "Tom & Jerry's 2. Kitabı".CreateSeoUrl());
            // With a limit of 6 the slug uc-buyuk-gol is cut to its first six characters, uc-buy,
            // in the middle of a word.
            Assert.Equal("uc-buy", "Üç Büyük Göl".CreateSeoUrl(6));
        }

        [AvaloniaFact]
        public void GetUserFilesPath_CreatesBookFolder_AndClearUserFilesEmptiesIt()
        {
            // The folder name comes from the current book's title. The title is therefore set here
            // and restored in finally, and the folder is removed there too.
            var book = App.ToolContext.CurrentBook;
            string savedTitle = book.Title;
            try
            {
                book.Title = "Çalışma Kitabı";
                string path = CommonService.GetUserFilesPath("notes");

                // The path is ss/, then the title's slug, then the name with .json. Here Çalışma
                // Kitabı becomes calisma-kitabi, and the call also creates the folder.
                Assert.Equal("ss/calisma-kitabi/notes.json", path);
                Assert.True(Directory.Exists("ss/calisma-kitabi"));

                File.WriteAllText(path, "[]");
                // Writing both the notes and currentbook files shows that ClearUserFiles removes
                // every file in the book folder.
                File.WriteAllText(CommonService.GetUserFilesPath("currentbook"), "{}");
                CommonService.ClearUserFiles();
                Assert.Empty(Directory.GetFiles("ss/calisma-kitabi"));
            }
            finally
            {
                book.Title = savedTitle;
                // The delete is recursive, so files left behind by a failed assertion are removed
                // as well.
                Directory.Delete("ss/calisma-kitabi", true);
            }
        }

        [Fact]
        public void RemoteFileExists_TrueFor200_FalseFor404()
        {
            using (var server = new LocalServer())
            {
                // Only the status matters here: every path other than /missing answers 200.
                Assert.True(CommonService.RemoteFileExists(server.BaseUrl + "/video.mp4"));
                Assert.False(CommonService.RemoteFileExists(server.BaseUrl + "/missing"));
            }
        }

        [Fact]
        public void GetVideoUrl_GivesPublisherAnswer_OrNullWithoutPublisher()
        {
            // PublisherBaseUrl is static and shared, so its value is saved here and restored in
            // finally.
            string saved = AppSettingsModel.PublisherBaseUrl;
            try
            {
                using (var server = new LocalServer())
                {
                    AppSettingsModel.PublisherBaseUrl = server.BaseUrl;
                    // The server echoes the request, so this shows that GetVideoUrl appends
                    // /api/SmartBook/GetSolutionVideo with the test id and then the question id,
                    // and returns the response body.
                    Assert.Equal("/api/SmartBook/GetSolutionVideo?smartBookTestId=3&smartBookQuestionId=7",
                        CommonService.GetVideoUrl(3, 7));

                    // A null publisher URL and an empty one both give null.
                    AppSettingsModel.PublisherBaseUrl = null;
                    Assert.Null(CommonService.GetVideoUrl(3, 7));
                    AppSettingsModel.PublisherBaseUrl = "";
                    Assert.Null(CommonService.GetVideoUrl(3, 7));
                }
            }
            finally
            {
                AppSettingsModel.PublisherBaseUrl = saved;
            }
        }
    }
}
