/*
 * Loads a book from five JSON blobs and publishes the result into the shared
 * App.ToolContext.CurrentBook. The parameterless LoadBook gathers the blobs from embedded
 * resources or from the book directory and passes them to the byte overload. That overload parses
 * main.json, units, definitions, activities and info in turn, then copies values into CurrentBook
 * and rebuilds its table of contents. The order matters: SetCurrentBook reads BookInfo and
 * Content, and SetBookContents walks Content.Units. The optional loaders swallow their own
 * exceptions, while a missing or unparsable main.json or info.json makes the whole load return
 * false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Xml;
using Avalonia.Media.Imaging;
using Newtonsoft.Json;
using SmartBook.Enums;
using SmartBook.Services;
using SmartBook.ViewModels.Editor.Serializer;

namespace SmartBook.Models
{


    public class BookModel
    {
        public byte SectionNow;

        public int PageIndexNow = 1;

        public int PageHeight;
        public int PageWidth;
        public int ThumbHeight;   // thumbnail height 
        public int ThumbWidth;    // thumbnail width
        public BookInfo BookInfo { get; private set; }
        public List<Slide> Slides = new List<Slide>();
        public List<BookActivity> BookItems = new List<BookActivity>();
        public EnglishBookModel Content = new EnglishBookModel();
        public List<Question> BookQuestions = new List<Question>();
        public List<ActivityModel> BookActivities = new List<ActivityModel>();
        public string BookDirectory { get; }
        /// <summary>
        /// A null or empty directory selects the embedded-resource branch in LoadBook.
        /// </summary>
        public BookModel(string bookDirectory)
        {
            BookDirectory = bookDirectory;
        }

        public bool LoadBook()
        {
            byte[] mainJson = null;
            byte[] unitJson = null;
            byte[] definitionJson = null;
            byte[] activityJson = null;
            byte[] infoJson = null;
            // With no book directory, every definition file is read from the embedded JSON
            // resources; otherwise from the files of the same names in that directory, a missing
            // file counting as an absent resource.
            if (string.IsNullOrEmpty(BookDirectory))
            {
                // A missing resource entry gives null from GetObject, and GetResourceObject turns
                // a found entry into bytes whether it is stored as a byte array or as a Base64
                // string.
                ResourceManager rm = new ResourceManager(ResourceType.JsonResource, Assembly.GetExecutingAssembly());
                mainJson = GetResourceObject(rm.GetObject("main.json"));
                unitJson = GetResourceObject(rm.GetObject("units.json"));
                definitionJson = GetResourceObject(rm.GetObject("Definition.json"));
                activityJson = GetResourceObject(rm.GetObject("Activities.json"));
                infoJson = GetResourceObject(rm.GetObject("info.Json"));
            }
            else
            {
                byte[] ReadFile(string name)
                {
                    string path = Path.Combine(BookDirectory, name);
                    return File.Exists(path) ? File.ReadAllBytes(path) : null;
                }

                mainJson = ReadFile("main.json");
                unitJson = ReadFile("units.json");
                definitionJson = ReadFile("Definition.json");
                activityJson = ReadFile("Activities.json");
                infoJson = ReadFile("info.Json");
            }

            return LoadBook(mainJson, unitJson, definitionJson, activityJson, infoJson);
        }
        /// <summary>
        /// Reports any failure as false rather than throwing. A null mainJsonByte makes GetString
        /// throw, and a null BookInfo makes SetCurrentBook throw; both are caught below.
        /// </summary>
        public bool LoadBook(byte[] mainJsonByte, byte[] unitJson, byte[] definitionJson, byte[] activityJson, byte[] infoJson)
        {
            try
            {
                string mainJson = Encoding.UTF8.GetString(mainJsonByte);
                // Replaces BookItems wholesale; nothing from a previously loaded book is merged
                // in.
                BookItems = JsonConvert.DeserializeObject<List<BookActivity>>(mainJson);
                LoadUnits(unitJson);
                LoadQuestions(definitionJson);
                LoadActivities(activityJson);
                LoadBookInformation(infoJson);
                // Must follow all five loaders, since it copies BookInfo and Content into the
                // shared CurrentBook.
                SetCurrentBook();
                SetBookContents();
                // Changes the UI culture of the calling thread only, so resource lookups on that
                // thread follow the book: "en" for special books and "tr-TR" otherwise.
                Thread.CurrentThread.CurrentUICulture = !string.IsNullOrEmpty(BookInfo.Culture)
                    ? new CultureInfo(BookInfo.Culture)
                    : new CultureInfo("tr-TR");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns a byte array unchanged and decodes any other object as a Base64 string; null
        /// input gives null.
        /// </summary>
        public byte[] GetResourceObject(object obj)
        {
            if (obj == null) return null;
            var bytes = obj as byte[];
            if (bytes == null)
            {
                bytes = Convert.FromBase64String(obj as string);
            }

            return bytes;
        }
        /// <summary>
        /// Optional input: when the input is null, or when parsing throws, BookQuestions keeps its
        /// current list, which is empty for a fresh model.
        /// </summary>
        private void LoadQuestions(byte[] definitionJson)
        {
            try
            {
                if (definitionJson == null)
                {
                    return;
                }

                string json = Encoding.UTF8.GetString(definitionJson);
                BookQuestions = JsonConvert.DeserializeObject<List<Question>>(json);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pattern as LoadQuestions: when the input is null, or when parsing throws,
        /// BookActivities is left as it was.
        /// </summary>
        private void LoadActivities(byte[] activityJson)
        {
            try
            {
                if (activityJson == null)
                {
                    return;
                }

                string json = Encoding.UTF8.GetString(activityJson);
                BookActivities = JsonConvert.DeserializeObject<List<ActivityModel>>(json);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deserializes the unit tree into Content, then gives each unit a Bitmap from the
        /// unit-image resources, looked up by the unit's Image name. Units without a matching
        /// byte-array resource get no bitmap. Because errors are swallowed, Content may already be
        /// replaced when a later image fails to decode.
        /// </summary>
        private void LoadUnits(byte[] unitJson)
        {
            try
            {
                if (unitJson == null)
                {
                    return;
                }

                string json = Encoding.UTF8.GetString(unitJson);
                Content = JsonConvert.DeserializeObject<EnglishBookModel>(json);
                if (Content == null)
                {
                    return;
                }

                foreach (EnglishBookContent content in Content.Units)
                {
                    ResourceManager rm = new ResourceManager(ResourceType.UnitImagesResource, Assembly.GetExecutingAssembly());
                    byte[] imageContent = rm.GetObject(content.Image) as byte[];
                    if (imageContent != null)
                    {
                        using (MemoryStream stream = new MemoryStream(imageContent))
                        {
                            content.ImageBitmap = new Bitmap(stream);
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void LoadBookInformation(byte[] infoJson)
        {
            try
            {
                // This throw, like malformed JSON, is caught just below, which clears BookInfo.
                // SetCurrentBook then fails, so LoadBook returns false.
                if (infoJson == null)
                {
                    throw new Exception("Info.json dosyası bulunamıyor!");
                }
                BookInfo = new BookInfo();
                BookInfo.Presentation = false;
                BookInfo.Exam = false;
                BookInfo.Solution = false;
                BookInfo.QrCodeUrl = "qrcode.example";
                string json = Encoding.UTF8.GetString(infoJson);
                BookInfo = JsonConvert.DeserializeObject<BookInfo>(json);
            }
            catch (Exception)
            {
                BookInfo = null;
            }
        }

        /// <summary>
        /// Never throws. A missing attribute (null indexer result) or a non-integer value lands in
        /// the catch, which sets HasError true, Value 0 and an exception message naming the
        /// attribute and value.
        /// </summary>
        private Result ParseNodeAttr(XmlElement xElement, string attribute)
        {
            Result res = new Result();
            try
            {
                string str = xElement.Attributes[attribute].Value;
                int opt;
                if (!int.TryParse(str, out opt))
                {
                    throw new Exception("Geçersiz " + attribute + " değeri: " + str);
                }

                res.Value = opt;

                return res;
            }
            catch (Exception ex)
            {
                res.ErrorDescription = ex.Message;
                res.HasError = true;
                res.Value = 0;
                return res;
            }
        }

        /// <summary>
        /// Maps text to GeneralTypes with Enum.TryParse; an empty, null or unparsable string gives
        /// Undefined.
        /// </summary>
        public GeneralTypes GetTur(string turString)
        {
            if (turString == "")
            {
                return GeneralTypes.Undefined;
            }

            GeneralTypes tur;
            if (!System.Enum.TryParse(turString, out tur))
            {
                return GeneralTypes.Undefined;
            }

            return tur;
        }

        /// <summary>
        /// Bu méthod kitap yüklenince CurrentBook'ta gerekli değerleri doldurur 
        /// </summary>
        private void SetCurrentBook()
        {
            // Throws when BookInfo is null, which is how a failed info.json load becomes a false
            // result from LoadBook.
            App.ToolContext.CurrentBook.LastPage = BookInfo.LastPage;
            App.ToolContext.CurrentBook.Title = BookInfo.BookName;
            App.ToolContext.CurrentBook.OptionCount = BookInfo.BookOptionsCount;
            App.ToolContext.CurrentBook.Content = Content;
            // The publisher logo always comes from the settings resources, whatever the book
            // directory. When the resource is absent, PublisherLogo keeps its previous value.
            byte[] logo = new ResourceManager(ResourceType.SettingsResource, Assembly.GetExecutingAssembly()).GetObject("logo") as byte[];
            if (logo != null)
            {
                using (var imageMemoryStream = new MemoryStream(logo))
                {
                    App.ToolContext.CurrentBook.PublisherLogo = new Bitmap(imageMemoryStream);
                }
            }

            try
            {
                // Restores the reading position and toolbox state saved under the user files path.
                // Any exception resets only CurrentPage to 1 and leaves the toolbox fields
                // unchanged.
                CurrentBook book = SmartBook.ViewModels.Editor.Serializer.JsonSerializer.FromJsonFile<CurrentBook>(CommonService.GetUserFilesPath("currentbook"));
                App.ToolContext.CurrentBook.CurrentPage = book.CurrentPage;
                App.ToolContext.CurrentBook.IsToolBoxPinned = book.IsToolBoxPinned;
                App.ToolContext.CurrentBook.ToolBoxPosition = book.ToolBoxPosition;
            }
            catch (Exception)
            {
                App.ToolContext.CurrentBook.CurrentPage = 1;
            }
        }

        /// <summary>
        /// Kitap içindeki içerik listesini doldurur.
        /// </summary>
        private void SetBookContents()
        {
            // Clears first so that reloading a book does not append to the previous table of
            // contents. Top-level units get margin 5, and their extras start at 10.
            App.ToolContext.CurrentBook.BookContents.Clear();
            foreach (EnglishBookContent content in Content.Units)
            {
                BookContentModel cont = new BookContentModel();
                cont.Content = content.Title;
                cont.StartPageNumber = content.Page;
                cont.Margin = 5;
                App.ToolContext.CurrentBook.BookContents.Add(cont);
                FillInner(content.ExtrasContent, 10);
            }
        }

        /// <summary>
        /// Recursive, depth-first fill that adds 5 to the indent per level: extras of a unit sit at
        /// 10, their extras at 15, and so on. Each entry is added before its children, so the list
        /// reads in outline order. A null or empty child list ends the recursion.
        /// </summary>
        private void FillInner(List<EnglishBookContent> contents, double margLeft)
        {
            if (contents == null || !contents.Any())
            {
                return;
            }
            foreach (EnglishBookContent content in contents)
            {
                BookContentModel cont = new BookContentModel();
                cont.Content = content.Title;
                cont.StartPageNumber = content.Page;
                cont.Margin = margLeft;
                cont.IsSubContent = true;
                App.ToolContext.CurrentBook.BookContents.Add(cont);
                FillInner(content.ExtrasContent, margLeft + 5);
            }
        }
    }
}
