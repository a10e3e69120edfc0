/*
 * One table-of-contents row built by BookModel: top-level units get Margin 5, and nested entries
 * get IsSubContent and a deeper indent.
 */
using SmartBook.Enums;

namespace SmartBook.Models
{
    public class BookContentModel
    {
        public string Content { get; set; }
        public int StartPageNumber { get; set; }
        public int EndPageNumber { get; set; }
        public bool IsSubContent { get; set; } = false;
        public double Margin { get; set; } = 0;
    }
}
