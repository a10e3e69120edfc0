/*
 * Declares one operation, OpenNotes, that an editor tool context must provide.
 */
namespace SmartBook.ViewModels.Editor
{
    public interface IEditorToolContext
    {
        void OpenNotes();
    }
}
