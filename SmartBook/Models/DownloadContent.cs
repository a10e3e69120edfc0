namespace SmartBook.Models
{
    /// <summary>
    /// Hangi içeriklerin indirileceğini belirler.
    /// </summary>
    public class DownloadContent
    {
        /// <summary>
        /// Each flag selects one kind of content to download.
        /// </summary>
        public bool DownloadBaseDocument;
        public bool DownloadVideos;
        public bool DownloadLectureVideos;
        public bool IsLocalDocument = false;
    }
}
