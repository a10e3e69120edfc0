using SmartBook.Enums;

namespace SmartBook.Models
{
    /// <summary>
    /// Background type, line break style and drawing file names for a blank whiteboard page.
    /// </summary>
    public class BlankPageSettings
    {
        public BackgroundTypes BackgroundType;
        public Breaks LineBreak = Breaks.Normal;
        public string DrawingFileName;
        public string SavedDrawingFileName; // Kaydedilecek olan dosya adı milli egitimdeki gibi  yıl-ay-ay_id_kategori            
    }
}
