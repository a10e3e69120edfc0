/*
 * Plain description of one book: guid, name, numeric class and branch paired with their display
 * names, publisher and cover link. Document embeds one and flattens it in its ToString.
 */
namespace SmartBook.Models
{
    public class BookContent
    {
        public string BookGuid { get; set; }
        public string BookName { get; set; }
        public string Description { get; set; }
        public int ClassNo { get; set; }
        public string ClassName { get; set; }
        public int BranchNo { get; set; }
        public string BranchName { get; set; }
        public string CoverLink { get; set; }
        public string Dimensions { get; set; }
        public string PublisherGuid { get; set; }        
        public string PublisherName { get; set; }

    }
}
