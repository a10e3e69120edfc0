using System.Collections.Generic;

namespace SmartBook.Models
{
    /// <summary>
    /// The book's units, read from units.json.
    /// </summary>
    public class EnglishBookModel
    {
        public List<EnglishBookContent> Units { get; set; } = new List<EnglishBookContent>();
    }
}
