/*
 * Book metadata that BookModel.LoadBookInformation deserializes from info.json. LastPage, BookName
 * and BookOptionsCount are copied into the shared CurrentBook when a book loads. The four feature
 * flags default to false. Culture is derived rather than stored, and BookModel sets the thread's
 * UI culture from it after loading.
 */
using SmartBook.Enums;

namespace SmartBook.Models
{
    public class BookInfo
    {
        public string PublisherName { get; set; }
        public string WebSite { get; set; }
        public string ClassName { get; set; }
        public int Class { get; set; }
        public string BranchName { get; set; }
        public int Branch { get; set; }

        /// <summary>
        /// Info.json icinde QrCodeUrl olarak tanimlanir.
        /// </summary>
        public string QrCodeUrl { get; set; }
        public int FirstPage { get; set; }
        public string TypeName { get; set; }
        public int Type { get; set; }
        public int LastPage { get; set; }
        public int ButtonWidth { get; set; }
        public int ButtonHeight { get; set; }
        public int PaperWidth { get; set; }
        public int PaperHeight { get; set; }
        public bool SinglePage { get; set; }
        public int PageDifference { get; set; }
        public int Id { get; set; }
        public string BookName { get; set; }
        public string Description { get; set; }
        public bool Presentation { get; set; } = false;
        public bool Exam { get; set; } = false;
        public bool Solution { get; set; } = false;
        public bool IsSpecial { get; set; } = false;
        public bool IsTopBandActive { get; set; } = false;
        public int BookOptionsCount { get; set; } //Soruların şıklarını sceneLoader'da eklemek için
        public HomePageDisplayType HomePageDisplayType { get; set; }

        /// <summary>
        /// IsSpecial alone decides the result: true gives "en" and false gives "tr-TR", so the
        /// value is never empty.
        /// </summary>
        public string Culture
        {
            get
            {
                if (IsSpecial)
                {
                    return "en";
                }
                return "tr-TR";
            }
        }

        public override string ToString()
        {
            return $"{PublisherName} - {BookName} - {ClassName}";
        }
    }
}
