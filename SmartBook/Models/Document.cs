/*
 * Pairs a BookContent with a publisher, a folder and a paper size in millimetres. ToString joins
 * these in a fixed order into one semicolon-separated line, replacing any semicolons in BookName
 * with commas so the name stays a single field.
 */
namespace SmartBook.Models
{
    public class Document
    {
        public BookContent BookContent = new BookContent();
        public string Publisher;
        public string Folder;
        public int PaperWidthMm;
        public int PaperHeightMm;

        public string Tmp1 = "";
        public string Tmp2 = "";
        public string Tmp3 = "";
        public string Tmp4 = "";
        public string Tmp5 = "";

        public override string ToString()
        {
            return BookContent.BookGuid+";"+ BookContent.BookName.Replace(';', ',') + ";" + BookContent.ClassNo.ToString() + ";" + BookContent.ClassName + ";" + BookContent.BranchNo.ToString() + ";" +              BookContent.BranchName + ";" + PaperWidthMm.ToString() + ";" + PaperHeightMm.ToString() + ";" + Publisher + ";" + Folder + ";" + Tmp1 + ";" + Tmp2+ ";" + Tmp3 + ";" + Tmp4 + ";" + Tmp5;
        }
    }
}
