/*
 * OpenMainWindow always starts from a new ToolContext and, when fresh, with no saved ss folder.
 * Click lays the window out first so that control bounds are current.
 */
using System.IO;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless;
using Avalonia.Input;
using SmartBook.ViewModels;
using SmartBook.Views;

namespace SmartBook.Tests
{
    /// <summary>
    /// Opens the program's main window on a fresh tool context, and clicks its controls with the mouse.
    /// </summary>
    public static class UiHelper
    {
        public static MainWindow OpenMainWindow(bool fresh = true)
        {
            App.ToolContext = new ToolContext();
            // With fresh set to false, saved user files are kept so a reopened book can resume.
            if (fresh && Directory.Exists("ss"))
            {
                Directory.Delete("ss", true);
            }

            var window = new MainWindow();
            window.Show();
            return window;
        }

        public static void Click(this Window window, Control control)
        {
            window.UpdateLayout();
            // The control's centre is converted to window coordinates, so the mouse events hit the
            // control wherever it sits.
            Point center = control.TranslatePoint(new Point(control.Bounds.Width / 2, control.Bounds.Height / 2), window).Value;
            window.MouseDown(center, MouseButton.Left);
            window.MouseUp(center, MouseButton.Left);
        }
    }
}
