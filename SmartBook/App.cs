/*
 * Starts the application. Initialize loads the app styles into a fresh Styles collection through
 * AvaloniaResources.Populate. Once the framework is ready, a shared ToolContext is created,
 * followed by the main window under a classic desktop lifetime only.
 */
using Avalonia;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Styling;
using SmartBook.ViewModels;
using SmartBook.Views;

namespace SmartBook
{
    public class App : Application
    {
        /// <summary>
        /// The open book and the screen state that every view shares.
        /// </summary>
        public static ToolContext ToolContext { get; set; }

        public override void Initialize()
        {
            var styles = new Styles();
            CompiledAvaloniaXaml.AvaloniaResources.Populate(null, styles);
            Styles.Add(styles);
        }

        public override void OnFrameworkInitializationCompleted()
        {
            // Assigned before MainWindow is constructed, so the static is already set while that
            // constructor runs.
            ToolContext = new ToolContext();
            if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                desktop.MainWindow = new MainWindow();
            }

            base.OnFrameworkInitializationCompleted();
        }
    }
}
