/*
 * Each method toggles a tool window owned by the desktop main window: if an open window of that
 * exact type exists it is closed, otherwise a new one is created with its data context and shown.
 * Under any lifetime other than the classic desktop, the methods do nothing. The notes toggle also
 * flips ScreenManager.NotesIsVisible and, for an editor context, calls OpenNotes before it decides
 * whether to open or close.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using SmartBook.ViewModels.UserControls;
using SmartBook.ViewModels.Editor;
using SmartBook.Views;
using SmartBook.Views.Notes;
using SmartBook.Views.UserControls;

namespace SmartBook.Services.Navigation
{
    public class SmartBookNavigation : ISmartBookNavigation
    {
        public void NavigateToCalculator()
        {
            if (Application.Current.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                // GetType is compared for equality, so only a window of exactly this type counts,
                // not a subclass.
                var window = desktop.Windows.FirstOrDefault(f => f.GetType() == typeof(Calculator));
                if (window is not null)
                {
                    window.Close();
                    return;
                }
                
                new Calculator
                {
                    DataContext = new CalculatorViewModel(),
                }.Show(desktop.MainWindow);
            }
        }

        public void NavigateToTimer()
        {
            if (Application.Current.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                var window = desktop.Windows.FirstOrDefault(f => f.GetType() == typeof(TimerControl));
                if (window is not null)
                {
                    window.Close();
                    return;
                }
                
                new TimerControl
                {
                    DataContext = new TimerControlViewModel(),
                }.Show(desktop.MainWindow);
            }
        }

        public void NavigateToNotes()
        {
            if (Application.Current.ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                // Flipped on every call, whether the window is about to be opened or closed below.
                App.ToolContext.ScreenManager.NotesIsVisible = !App.ToolContext.ScreenManager.NotesIsVisible;
                if (App.ToolContext is IEditorToolContext editorToolContext)
                {
                    editorToolContext.OpenNotes();
                }
                
                var window = desktop.Windows.FirstOrDefault(f => f.GetType() == typeof(NotesWindow));
                if (window is not null)
                {
                    window.Close();
                    return;
                }
                
                new NotesWindow
                {
                    // The notes window shares App.ToolContext as its data context instead of
                    // getting a view model of its own.
                    DataContext = App.ToolContext
                }.Show(desktop.MainWindow);
            }
        }
    }
}
