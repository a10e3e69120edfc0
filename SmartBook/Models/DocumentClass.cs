/*
 * Wraps a Document with shelf position and size. PageIndex and ShelfIndex start at -1, and
 * ToString returns the wrapped document's line.
 */
namespace SmartBook.Models
{
    public class DocumentClass
    {
       public  Document BaseDocument = new Document();
       public int PageIndex = -1;
       public int ShelfIndex = -1;
       public double DocumnetShelfWidth;
       public double DocumentShelfHeight;
       public bool LocalDocument = true;
       public string CoverTempFileName;
        public override string ToString()
        {
            return BaseDocument.ToString();
        }
    }
}
