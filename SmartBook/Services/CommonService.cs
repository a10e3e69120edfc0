/*
 * Static helpers plus app-wide mutable state: the public static flags, session key and downloaded
 * document are read and written from across the app. Message boxes all go through
 * ShowMessagePrivate to the desktop main window. The byte helpers do number parsing, id creation,
 * XOR masking, JPEG thumbnails and raw Deflate, and the network helpers check connectivity and
 * remote resources. Slug building turns book titles into folder names, and GetUserFilesPath and
 * ClearUserFiles both derive "ss/<slug>" from App.ToolContext.CurrentBook.Title. A book must
 * therefore be current before either of them is called.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using SmartBook.Enums;
using SmartBook.Models;
using SmartBook.ViewModels;
using SmartBook.Views;

namespace SmartBook.Services
{
    /// <summary>
    /// Common Service
    /// </summary>
    public static class CommonService
    {
        /// <summary>
        /// Downloaded document object
        /// </summary>
        public static DocumentClass DownloadedDocument;

        /// <summary>
        /// SessionKey for Rest api
        /// </summary>
        public static string SessionKey;

        /// <summary>
        /// ASCII bytes of a fixed key; Encrypt cycles through them, pairing data byte n with key
        /// byte n modulo the key length.
        /// </summary>
        private static readonly byte[] KeyBytes = Encoding.ASCII.GetBytes("ENCRYPTION_KEY_PLACEHOLDER");

        /// <summary>
        /// Current SmartBook mode(Start,Alternate,StudySmart,HomePage)
        /// </summary>
        public static BookModes BookMode = BookModes.Normal;

        /// <summary>
        /// Check is new opened page empty or now
        /// </summary>
        public static bool EmptyPageIsOpen = false;

        /// <summary>
        /// Used for control end user double clicks to book cover download and stops doubule download document
        /// </summary>
        public static bool DocumentDownloadInProgress = false;

        /// <summary>
        /// User can't change page no as soon as page opened or waiting load its context
        /// </summary>
        public static bool PageNoCanBeEntered = true;

        /// <summary>
        /// is library open for edit or view
        /// </summary>
        public static bool LibraryInEditMode = false;

        /// <summary>
        /// opened activity from icon on page or from library
        /// </summary>
        public static bool ActivityIsShowing = false;

        /// <summary>
        /// opened from activity from homepage
        /// </summary>
        public static bool ActivityOpenedFromHomePage = false;

        /// <summary>
        /// use for adjust question icon placement
        /// </summary>
        public static double QuestionIconPlacementQoefficient = 1;

        private static Action EmptyDelegate = delegate { };

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="button">The button.</param>
        /// <returns>MessageBoxResult</returns>
        private static async Task<MessageBoxResult> ShowMessagePrivate(string messageBoxText, string caption = "",
            string errorCode = "", MessageBoxButton button = MessageBoxButton.Ok)
        {
            try
            {
                // A dialog is shown only under the classic desktop lifetime, parented to its main
                // window; any other lifetime gets Cancel and sees nothing.
                if (Application.Current.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
                {
                    return await MessageBox.Show(desktop.MainWindow, messageBoxText, caption, errorCode, button);
                }

                return MessageBoxResult.Cancel;
            }
            catch (Exception ex)
            {
                // Any failure while showing the dialog is written to the console and reported as
                // Cancel, so callers never get an exception from here.
                Console.WriteLine(ex);
                return MessageBoxResult.Cancel;
            }
        }

        /// <summary>
        /// Shows the error.
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="button">The MessageBoxButton.</param>
        public static async void ShowError(string messageBoxText, string caption = "Hata",
            string errorCode = "",
            MessageBoxButton button = MessageBoxButton.Ok)
        {
            // Frame 1 is whoever called ShowError, and true requests file information so
            // GetFileLineNumber can give that caller's line, which is 0 when no symbol data is
            // available.
            StackFrame frame = new(1, true);
            // Example: ParseDouble passes "A213", which becomes "ADVA213-" followed by the calling
            // line number.
            errorCode = $"ADV{errorCode}-{frame.GetFileLineNumber()}";
            // ShowError is async void, so its callers get no task and continue at once while the
            // dialog is still open.
            await ShowMessagePrivate(messageBoxText, caption, errorCode, button);
        }

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <returns>MessageBoxResult</returns>
        public static Task<MessageBoxResult> ShowMessage(string messageBoxText) =>
            ShowMessagePrivate(messageBoxText);

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <returns>MessageBoxResult</returns>
        public static Task<MessageBoxResult> ShowMessage(string messageBoxText, string caption) =>
            ShowMessagePrivate(messageBoxText, caption);

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="button">The button.</param>
        /// <returns>MessageBoxResult</returns>
        public static Task<MessageBoxResult> ShowMessage(string messageBoxText, string caption,
            MessageBoxButton button) => ShowMessagePrivate(messageBoxText, caption, button: button);

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="errorCode">The error code.</param>
        /// <returns>MessageBoxResult</returns>
        public static Task<MessageBoxResult> ShowMessage(string messageBoxText, string caption, string errorCode) =>
            ShowMessagePrivate(messageBoxText, caption, errorCode);

        /// <summary>
        /// Shows the message box
        /// </summary>
        /// <param name="messageBoxText">The message box text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="button">The button.</param>
        /// <returns>MessageBoxResult</returns>
        public static Task<MessageBoxResult> ShowMessage(string messageBoxText, string caption, string errorCode,
            MessageBoxButton button) => ShowMessagePrivate(messageBoxText, caption, errorCode, button);

        /// <summary>
        /// Gets the unique GUID.
        /// </summary>
        /// <param name="isSystemGuid">if set to <c>true</c> [is system GUID].</param>
        /// <returns>string</returns>
        public static string GetGuid(bool isSystemGuid = true)
        {
            if (!isSystemGuid)
            {
                // A tick is 100 ns, so dividing by 1000 gives a value in uppercase hex that
                // changes once every 100 microseconds.
                return $"{DateTime.Now.Ticks / 1000:X}";
            }

            // Format "N" gives 32 hex digits with no hyphens.
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// convert date string value to double 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double ParseDouble(string value)
        {
            try
            {
                // Only the exact empty string short-circuits to 0; a null value fails on Replace
                // below and ends in the catch.
                if (value == "")
                {
                    return (0.0);
                }

                // Rewrites the separator to match the current culture: where it is "." the input
                // "1,5" becomes "1.5", and where it is "," the input "2.75" becomes "2,75".
                value = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator != ","
                    ? value.Replace(",", ".")
                    : value.Replace(".", ",");
                return double.Parse(value);
            }
            catch (Exception ee)
            {
                // Parse failures show an error dialog with code A213 and give 0, the same result
                // as an empty string.
                ShowError("Double Parse: " + ee.Message, "", "A213");
                return 0.0;
            }
        }

        public static byte[] Encrypt(byte[] data)
        {
            try
            {
                int cLen = KeyBytes.Length;
                // At most the first 1250 bytes are transformed; in a 2000-byte array bytes 1250 to
                // 1999 stay as they were.
                int dataLen = Math.Min(1250, data.Length);
                // An empty array gives null rather than an empty array.
                if (dataLen == 0)
                {
                    return null;
                }

                for (int n = 0; n < dataLen; ++n)
                {
                    // XOR in place: the caller's array itself is changed and returned, and running
                    // the method again on it restores the first 1250 bytes.
                    data[n] = (byte) (KeyBytes[n % cLen] ^ data[n]);
                }

                return data;
            }
            catch (Exception ex)
            {
                // A null array ends here; the message box task is not awaited, so null is returned
                // at once.
                ShowMessage(ex.Message, "", "E114");
                return null;
            }
        }

        /// <summary>
        /// Returns JPEG bytes of the image scaled so its longer side equals largestSide with the
        /// aspect ratio kept; images smaller than that are enlarged.
        /// </summary>
        public static byte[] CreateThumbnail(byte[] passedImage, int largestSide)
        {
            byte[] returnedThumbnail;

            using (MemoryStream startMemoryStream = new MemoryStream(),
                newMemoryStream = new MemoryStream())
            {
                startMemoryStream.Write(passedImage, 0, passedImage.Length);

                using System.Drawing.Bitmap newImage = new System.Drawing.Bitmap(startMemoryStream);

                int newHeight;
                int newWidth;
                // Square images take the else branch and get largestSide on both sides. Example:
                // 800x600 with largestSide 200 gives width 200 and height 200 / 800 * 600 = 150,
                // the shorter side being truncated by the int cast.
                if (newImage.Height > newImage.Width)
                {
                    newHeight = largestSide;
                    newWidth = (int) ((double) largestSide / newImage.Height * newImage.Width);
                }
                else
                {
                    newWidth = largestSide;
                    newHeight = (int) ((double) largestSide / newImage.Width * newImage.Height);
                }

                // The resized bitmap is disposed right after it is saved, while newImage lives
                // until the end of the outer using block.
                using (System.Drawing.Bitmap resizedImage = ResizeImage(newImage, newWidth, newHeight))
                {
                    resizedImage.Save(newMemoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                // The JPEG bytes are copied out before both memory streams are disposed.
                returnedThumbnail = newMemoryStream.ToArray();
            }

            return returnedThumbnail;
        }

        /// <summary>
        /// The caller owns the returned bitmap and must dispose it, as CreateThumbnail does with
        /// its using block.
        /// </summary>
        private static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
        {
            var destRect = new System.Drawing.Rectangle(0, 0, width, height);
            var destImage = new System.Drawing.Bitmap(width, height);


            using (var graphics = System.Drawing.Graphics.FromImage(destImage))
            {
                // The whole source image is stretched into destRect using the Graphics object's
                // default quality settings.
                graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height,
                    System.Drawing.GraphicsUnit.Pixel);
            }

            return destImage;
        }

        /// <summary>
        /// Produces raw Deflate data with no zlib or gzip header; Decompress reads the same format.
        /// </summary>
        public static byte[] Compress(byte[] data)
        {
            var output = new MemoryStream();
            using (var dstream = new DeflateStream(output, CompressionLevel.Optimal))
            {
                dstream.Write(data, 0, data.Length);
            }

            // Read only after the using block, because disposing the DeflateStream writes the
            // final compressed block; MemoryStream.ToArray still works once the stream is closed.
            return output.ToArray();
        }

        public static byte[] Decompress(byte[] data)
        {
            var input = new MemoryStream(data);
            var output = new MemoryStream();
            using (var dstream = new DeflateStream(input, CompressionMode.Decompress))
            {
                // Input that is not raw Deflate data makes this read throw, and nothing in this
                // method catches it.
                dstream.CopyTo(output);
            }

            return output.ToArray();
        }

        /// <summary>
        /// retrive current local time tick unit
        /// </summary>
        /// <returns></returns>
        public static long GetNistTimeTick()
        {
            try
            {
                // Both branches read the local clock, so the result is local time in 100 ns ticks
                // and no network time source is queried.
                return DateTime.Now.Ticks;
            }
            catch (Exception)
            {
                return DateTime.Now.Ticks;
            }
        }

        /// <summary>
        /// is online device
        /// </summary>
        /// <returns></returns>
        public static bool IsOnline()
        {
            try
            {
                // The TcpClient constructor resolves and connects synchronously, blocking until it
                // succeeds or fails; any failure falls through to a second host before false is
                // returned.
                TcpClient tc = new TcpClient("www.google.com", 80);
                tc.Close();
                return true;
            }
            catch
            {
                try
                {
                    TcpClient tc = new TcpClient("www.microsoft.com", 80);
                    tc.Close();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// control and create file by dictionary 
        /// </summary>
        /// <param name="directory"></param>
        public static void CreateFolder(string directory)
        {
            if (!Directory.Exists(directory))
            {
                // CreateDirectory also creates missing parent folders, such as "ss" when
                // "ss/<slug>" is requested.
                Directory.CreateDirectory(directory);
            }
        }

        /// <summary>
        /// is correct file exists on publisher cloud 
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool RemoteFileExists(string url)
        {
            try
            {
                //Creating the HttpWebRequest
                if (WebRequest.Create(url) is HttpWebRequest request)
                {
                    //Setting the Request method HEAD, you can also use GET too.
                    request.Method = "HEAD";
                    //Getting the Web Response.
                    if (request.GetResponse() is HttpWebResponse response)
                    {
                        //Checking the status code (before Close: on .NET Core Close disposes the response)
                        bool ok = response.StatusCode == HttpStatusCode.OK;
                        //Closing the response
                        response.Close();
                        return ok;
                    }

                    return false;
                }

                return false;
            }
            catch
            {
                // Any status other than 200 gives false; error statuses such as 404 make
                // GetResponse throw WebException, which lands here.
                return false;
            }
        }

        /// <summary>
        /// Get question solution video 
        /// </summary>
        /// <param name="testId"></param>
        /// <param name="questionId"></param>
        /// <returns></returns>
        public static string GetVideoUrl(int testId, int questionId)
        {
            try
            {
                string baseUrl = AppSettingsModel.PublisherBaseUrl;
                // With no publisher base URL configured, no request is made and null is returned.
                if (!string.IsNullOrEmpty(baseUrl))
                {
                    if (WebRequest.Create($"{baseUrl}/api/SmartBook/GetSolutionVideo?smartBookTestId={testId}&smartBookQuestionId={questionId}") is HttpWebRequest req)
                    {
                        using Stream s = req.GetResponse().GetResponseStream();
                        using StreamReader sr = new StreamReader(s ?? throw new InvalidOperationException());
                        // The response body is returned unchanged as text; network or HTTP errors
                        // end in the catch and give null.
                        return sr.ReadToEnd();
                    }

                    return null;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// create seo url by string
        /// </summary>
        /// <param name="title"></param>
        /// <param name="limit"></param>
        /// <returns></returns>
        public static string CreateSeoUrl(this string title, int limit = 0)
        {
            // Example: "Çalışma Kağıdı!" comes back as "calisma-kagidi", holding only a-z, 0-9 and
            // single hyphens before the steps below run.
            string str = title.CreateTurkishSeUrl();

            // Remove HTML entities
            str = Regex.Replace(str, "&\\w+;", "");

            // Remove all characters that are not the separator, letters, numbers, or whitespace
            str = Regex.Replace(str, "[^a-z0-9\\-\\s]", "");
            // Replace all separator characters and whitespace by a single hyphen
            str = str.Replace(' ', '-');
            str = Regex.Replace(str, "-{2,}", "-"); //rimove consecutive hyphens

            // Trim dashes from the beginning and end of the string
            str = str.TrimStart('-');
            // Strings longer than 80 characters are cut to 79, and the trailing-hyphen trim runs
            // after the cut, so a hyphen left at the end is removed.
            if (str.Length > 80)
            {
                str = str.Substring(0, 79);
            }

            str = str.TrimEnd('-');

            // A limit of 0 means no limit; this cut runs after TrimEnd, so "calisma-kagidi" with
            // limit 8 becomes "calisma-" and keeps its hyphen.
            if (limit != 0)
            {
                str = str.Substring(0, str.Length > limit ? limit : str.Length);
            }

            return str;
        }

        /// <summary>
        /// create seo url by string
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public static string CreateTurkishSeUrl(this string title)
        {
            // Lowercasing first lets the mappings below handle capital Turkish letters too;
            // ToLower follows the current culture, and a null title throws here.
            title = title.Trim().ToLower();
            title = Regex.Replace(title, "ş", "s");
            title = Regex.Replace(title, "ı", "i");
            title = Regex.Replace(title, "ö", "o");
            title = Regex.Replace(title, "ü", "u");
            title = Regex.Replace(title, "ç", "c");
            title = Regex.Replace(title, "ğ", "g");
            // Every remaining character outside a-z and 0-9 becomes a space, so "calisma kagidi!"
            // turns into "calisma kagidi " before spaces are collapsed, trimmed and turned into
            // hyphens.
            title = Regex.Replace(title, "[^a-z0-9]", " ");
            title = Regex.Replace(title, @"\s+", " ");
            title = title.Trim(); // tekrar düzleştiriyoruz
            title = Regex.Replace(title, " ", "-");

            return title;
        }

        /// <summary>
        /// Gets the library path for the current book.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string GetUserFilesPath(string key)
        {
            // The path is relative to the current working directory and needs
            // App.ToolContext.CurrentBook to be set.
            string folderName = "ss/" + CreateSeoUrl(App.ToolContext.CurrentBook.Title);
            // The slug holds only letters, digits and hyphens, so it adds no braces for
            // string.Format to read; title "Çalışma Kağıdı" with key "notes" gives
            // "ss/calisma-kagidi/notes.json".
            string strPath = folderName + @"/{0}.json";
            // Creating the folder here means the returned path can be written to at once.
            CreateFolder(folderName);

            return string.Format(strPath, key);
        }

        /// <summary>
        /// Deletes temprorary files.
        /// </summary>
        public static void ClearUserFiles()
        {
            // Uses the same folder rule as GetUserFilesPath; only files are deleted, subfolders
            // stay, and a missing folder makes Directory.GetFiles throw.
            foreach (var file in Directory.GetFiles("ss/" + CreateSeoUrl(App.ToolContext.CurrentBook.Title)))
            {
                File.Delete(file);
            }
        }
    }
}
