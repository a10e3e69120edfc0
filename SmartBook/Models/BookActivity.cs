/*
 * One page entry that BookModel.LoadBook deserializes from main.json; its source list starts empty
 * rather than null.
 */
using System.Collections.Generic;

namespace SmartBook.Models
{
    public class BookActivity
    {
        public int ItemId { get; set; }
        public string Page { get; set; }
        public string PageDisplayNo { get; set; }

        /// <summary>
        /// Uses PageDisplayNo when it is non-empty and otherwise falls back to ItemId, so ItemId 7
        /// with no display number shows "7".
        /// </summary>
        public string ShowPageNo
        {
            get
            {
                if (!string.IsNullOrEmpty(PageDisplayNo)) return PageDisplayNo;
                return ItemId.ToString();
            }
        }
        public override string ToString()
        {            
            return "ID: "+ ItemId.ToString()+"   Sayfa: "+Page;
        }
        public List<ActivitySource> Sources { get; set; } = new List<ActivitySource>();
    }
}
