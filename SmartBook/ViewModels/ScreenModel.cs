using System.Linq;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using SmartBook.Views.Notes;
using SmartBook.Views.UserControls;

namespace SmartBook.ViewModels
{
    /// <summary>
    /// The state of the screen: its mode and which tools are open.
    /// </summary>
    public class ScreenModel : ViewModelBase
    {
        public enum ModeTypes
        {
            Full
        }

        private ModeTypes _screenMode = ModeTypes.Full;
        private bool _notesIsVisible;

        public ModeTypes ScreenMode
        {
            get => _screenMode;
            set => Update(ref _screenMode, value);
        }

        public bool NotesIsVisible
        {
            get => _notesIsVisible;
            set => Update(ref _notesIsVisible, value);
        }

        /// <summary>
        /// Closes the calculator, timer and notes windows that are open.
        /// </summary>
        public void CloseAllOpenedTools()
        {
            NotesIsVisible = false;
            if (Application.Current?.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                foreach (var window in desktop.Windows.Where(w => w is Calculator or TimerControl or NotesWindow).ToList())
                {
                    window.Close();
                }
            }
        }
    }
}
