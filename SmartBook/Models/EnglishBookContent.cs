using System.Collections.Generic;
using Avalonia.Media.Imaging;

namespace SmartBook.Models
{
    /// <summary>
    /// One unit of units.json; ExtrasContent holds its sub-entries.
    /// </summary>
    public class EnglishBookContent
    {
        public string Title { get; set; }
        public int Page { get; set; }
        public string Image { get; set; }
        public Bitmap ImageBitmap { get; set; }
        public List<EnglishBookContent> ExtrasContent { get; set; }
    }
}
