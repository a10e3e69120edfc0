using System.Collections.ObjectModel;
using System.IO;
using SmartBook.Models;
using SmartBook.Services;
using SmartBook.ViewModels.Editor;
using SmartBook.ViewModels.Editor.Serializer;

namespace SmartBook.ViewModels
{
    /// <summary>
    /// What the views share: the open book, the screen state and the book's notes.
    /// </summary>
    public class ToolContext : ViewModelBase, IEditorToolContext
    {
        private string _noteText;

        public CurrentBook CurrentBook { get; } = new CurrentBook();
        public ScreenModel ScreenManager { get; } = new ScreenModel();
        public ObservableCollection<string> Notes { get; private set; } = new ObservableCollection<string>();

        public string NoteText
        {
            get => _noteText;
            set => Update(ref _noteText, value);
        }

        /// <summary>
        /// Loads this book's notes; a book without a notes file has none.
        /// </summary>
        public void OpenNotes()
        {
            string path = CommonService.GetUserFilesPath("notes");
            Notes = File.Exists(path)
                ? JsonSerializer.FromJsonFile<ObservableCollection<string>>(path)
                : new ObservableCollection<string>();
            RaisePropertyChanged(nameof(Notes));
        }

        /// <summary>
        /// Adds NoteText as a note; empty text adds nothing, and none is added past NoteLimit.
        /// </summary>
        public void AddNote()
        {
            if (string.IsNullOrWhiteSpace(NoteText))
            {
                return;
            }

            if (Notes.Count >= AppSettingsModel.NoteLimit)
            {
                CommonService.ShowMessage($"En fazla {AppSettingsModel.NoteLimit} not eklenebilir.");
                return;
            }

            Notes.Add(NoteText);
            NoteText = string.Empty;
            SaveNotes();
        }

        /// <summary>
        /// Takes object because Avalonia binds a Command only to a method whose one parameter is object.
        /// </summary>
        public void RemoveNote(object note)
        {
            Notes.Remove(note as string);
            SaveNotes();
        }

        private void SaveNotes() => JsonSerializer.ToJsonFile(CommonService.GetUserFilesPath("notes"), Notes);
    }
}
