/*
 * Tests the toolbox's tools (calculator, timer, notes, dragging and pinning) inside a desktop
 * lifetime, since the tools open and find their windows through it. Each test builds a Desktop,
 * presses buttons with Press, which runs the command or raises Click and then drains the
 * dispatcher, and looks up the opened tool window among the lifetime's windows. Pressing a tool
 * button again closes its window. Desktop's Dispose closes every window and puts the previous
 * lifetime back, so each test holds it in a using declaration.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;
using Avalonia.Headless.XUnit;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Layout;
using Avalonia.Media;
using Avalonia.Threading;
using Avalonia.VisualTree;
using SmartBook.Models;
using SmartBook.Services;
using SmartBook.ViewModels.UserControls;
using SmartBook.Views;
using SmartBook.Views.Notes;
using SmartBook.Views.UserControls;
using Xunit;

namespace SmartBook.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// A desktop lifetime whose main window holds a toolbox; restores the old lifetime on dispose.
        /// Avalonia 11.3 refuses ApplicationLifetime's setter after start-up, so its field is set, and
        /// the lifetime is made to follow opened windows as its own set-up would.
        /// </summary>
        private sealed class Desktop : IDisposable
        {
            /// <summary>
            /// Looked up once by name. The whole set-up depends on this non-public field existing.
            /// </summary>
            private static readonly FieldInfo LifetimeField =
                typeof(Application).GetField("_applicationLifetime", BindingFlags.Instance | BindingFlags.NonPublic);
            /// <summary>
            /// Kept so that Dispose can restore the lifetime the test session had before.
            /// </summary>
            private readonly object _old = Application.Current.ApplicationLifetime;
            /// <summary>
            /// OnExplicitShutdown stops the lifetime from shutting down when Main or a tool window
            /// closes.
            /// </summary>
            public readonly ClassicDesktopStyleApplicationLifetime Lifetime =
                new ClassicDesktopStyleApplicationLifetime { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            /// <summary>
            /// Top-left alignment puts the toolbox at the window's corner, so the drag test's press
            /// at (3, 3) lands on it.
            /// </summary>
            public readonly ToolBox ToolBox = new ToolBox
            {
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top
            };
            public readonly Window Main;

            public Desktop()
            {
                Main = new Window { Width = 500, Height = 400, Content = ToolBox };
                Lifetime.MainWindow = Main;
                // SubscribeGlobalEvents makes the lifetime track windows as they open and close.
                // Window<T> and Dispose rely on that list.
                LifetimeField.SetValue(Application.Current, Lifetime);
                typeof(ClassicDesktopStyleApplicationLifetime)
                    .GetMethod("SubscribeGlobalEvents", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Lifetime, null);
                Main.Show();
                // RunJobs lets the window's opening and layout work finish before any button is
                // pressed.
                Dispatcher.UIThread.RunJobs();
            }

            public void Tool(string name) => Press(ToolBox.FindControl<Button>(name));

            /// <summary>
            /// Gives null when the tool window is closed, and throws if two of that type are open.
            /// </summary>
            public T Window<T>() where T : Window => Lifetime.Windows.OfType<T>().SingleOrDefault();

            public void Dispose()
            {
                // ToList takes a copy because closing a window removes it from Lifetime.Windows
                // while the loop is running.
                foreach (var window in Lifetime.Windows.ToList())
                {
                    window.Close();
                }

                Lifetime.Dispose();
                LifetimeField.SetValue(Application.Current, _old);
            }
        }

        private static void Press(Button button)
        {
            // Running the command needs no hit testing, so a button works even when it is covered
            // or not laid out. Click is raised only for buttons without a command.
            if (button.Command != null)
            {
                button.Command.Execute(button.CommandParameter);
            }
            else
            {
                button.RaiseEvent(new RoutedEventArgs(Button.ClickEvent));
            }

            // Drains queued dispatcher work, so windows the press opened or closed are in their
            // new state by the next line.
            Dispatcher.UIThread.RunJobs();
        }

        private static void Press(Window window, params string[] labels)
        {
            foreach (var label in labels)
            {
                // Single fails unless exactly one button in the window shows the label.
                Press(window.GetVisualDescendants().OfType<Button>().Single(b => (b.Content as string) == label));
            }
        }

        private static string Shown(Window window) => window.FindControl<TextBlock>("Display").Text;

        [AvaloniaFact]
        public void CalculatorWorksLeftToRightAndShowsDivisionByZero()
        {
            using var desktop = new Desktop();
            desktop.Tool("CalculatorButton");
            var calculator = desktop.Window<Calculator>();
            Assert.NotNull(calculator);

            // Operators apply in the order typed, not by precedence: 12 + 3 gives 15, then 15 x 2
            // gives 30.
            Press(calculator, "1", "2", "+", "3", "x", "2", "=");
            Assert.Equal("30", Shown(calculator));
            // C clears first so the division starts fresh. Dividing by zero shows ErrorText
            // instead of throwing.
            Press(calculator, "C", "1", "/", "0", "=");
            Assert.Equal(CalculatorViewModel.ErrorText, Shown(calculator));

            desktop.Tool("CalculatorButton");
            Assert.Null(desktop.Window<Calculator>());
        }

        [AvaloniaFact]
        public void TimerCountsWhileStartedAndStopsWhenClosed()
        {
            using var desktop = new Desktop();
            desktop.Tool("TimerButton");
            var timer = desktop.Window<TimerControl>();
            var model = (TimerControlViewModel)timer.DataContext;

            Press(timer, "Başlat");
            // Tick is called by hand 65 times instead of waiting on a clock. 65 seconds shows as
            // 01:05.
            for (int i = 0; i < 65; i++)
            {
                model.Tick();
            }

            Dispatcher.UIThread.RunJobs();
            Assert.Equal("01:05", Shown(timer));
            Press(timer, "Durdur");
            // A tick after Durdur must leave the display unchanged.
            model.Tick();
            Assert.Equal("01:05", Shown(timer));
            // Sıfırla followed by Başlat shows 00:00 again.
            Press(timer, "Sıfırla", "Başlat");
            Assert.Equal("00:00", Shown(timer));

            desktop.Tool("TimerButton");
            Assert.Null(desktop.Window<TimerControl>());
            // Closing the window through the toolbox button also stops the timer.
            Assert.False(model.IsRunning);
        }

        [AvaloniaFact]
        public void NotesAreAddedUpToTheLimitRemovedAndKept()
        {
            // Loading the bundled book makes GetUserFilesPath name this book's folder. The notes
            // file is deleted before and after, so the count starts at zero.
            Assert.True(new BookModel(null).LoadBook());
            string path = CommonService.GetUserFilesPath("notes");
            File.Delete(path);
            using var desktop = new Desktop();
            var context = App.ToolContext;
            int turns = 0;
            // Counting NextPageClicked calls shows whether a page turn went through: none while
            // the notes window is open, and one after it closes.
            context.CurrentBook.NextPageClicked = () => turns++;
            try
            {
                desktop.Tool("NotesButton");
                var notes = desktop.Window<NotesWindow>();
                var box = notes.FindControl<TextBox>("NoteBox");
                var add = notes.FindControl<Button>("AddButton");
                context.CurrentBook.NextPage();
                Assert.Equal(0, turns);

                // Pressing Add with an empty box adds nothing.
                Press(add);
                Assert.Empty(context.Notes);
                // This adds one note more than NoteLimit. The extra note is refused with a
                // MessageBox, and the count stays at NoteLimit.
                for (int i = 1; i <= AppSettingsModel.NoteLimit + 1; i++)
                {
                    box.Text = "Not " + i;
                    Press(add);
                }

                Assert.Equal(AppSettingsModel.NoteLimit, context.Notes.Count);
                Assert.NotNull(desktop.Window<MessageBox>());
                desktop.Window<MessageBox>().Close();

                var first = notes.FindControl<ListBox>("NoteList").ContainerFromIndex(0);
                // Each row holds one button. Pressing the first row's button removes Not 1.
                Press(first.GetVisualDescendants().OfType<Button>().Single());
                desktop.Tool("NotesButton");
                Assert.Null(desktop.Window<NotesWindow>());
                context.CurrentBook.NextPage();
                Assert.Equal(1, turns);

                // Once the window is closed, OpenNotes must still give Not 2 through Not NoteLimit
                // in order, which shows the removal was kept.
                context.OpenNotes();
                Assert.Equal(Enumerable.Range(2, AppSettingsModel.NoteLimit - 1).Select(i => "Not " + i), context.Notes);
            }
            finally
            {
                context.CurrentBook.NextPageClicked = null;
                File.Delete(path);
                string folder = Path.GetDirectoryName(path);
                // The book folder is removed only if nothing else is left in it.
                if (!Directory.EnumerateFileSystemEntries(folder).Any())
                {
                    Directory.Delete(folder);
                }
            }
        }

        [AvaloniaFact]
        public void ToolBoxDragsUnpinnedIntoToolBoxPositionAndStaysPinned()
        {
            // The book is set to unpinned and to identity before the Desktop is built, so the new
            // toolbox starts at the corner and can be dragged.
            var book = App.ToolContext.CurrentBook;
            book.IsToolBoxPinned = false;
            book.ToolBoxPosition = Matrix.Identity;
            using var desktop = new Desktop();
            var window = desktop.Main;
            // With ToolBoxWithBg set, the toolbox takes the menu image brush, and keeps the setting.
            Assert.IsType<ImageBrush>(desktop.ToolBox.FindControl<Border>("ToolBoxBorder").Background);
            Assert.True(AppSettingsModel.ToolBoxWithBg);

            // Dragging from (3, 3) to (53, 23) moves 50 across and 20 down. That becomes the
            // translation stored in ToolBoxPosition and applied as the toolbox's RenderTransform.
            window.MouseDown(new Point(3, 3), MouseButton.Left);
            window.MouseMove(new Point(53, 23));
            window.MouseUp(new Point(53, 23), MouseButton.Left);
            Assert.Equal(Matrix.CreateTranslation(50, 20), book.ToolBoxPosition);
            Assert.Equal(book.ToolBoxPosition, desktop.ToolBox.RenderTransform.Value);

            desktop.Tool("PinButton");
            Assert.True(book.IsToolBoxPinned);
            // While pinned, the same kind of drag leaves the position at (50, 20).
            window.MouseDown(new Point(53, 23), MouseButton.Left);
            window.MouseMove(new Point(200, 200));
            window.MouseUp(new Point(200, 200), MouseButton.Left);
            Assert.Equal(Matrix.CreateTranslation(50, 20), book.ToolBoxPosition);

            // Unpins and resets the position, so later tests that read the shared book start from
            // the default state.
            desktop.Tool("PinButton");
            book.ToolBoxPosition = Matrix.Identity;
        }
    }
}
