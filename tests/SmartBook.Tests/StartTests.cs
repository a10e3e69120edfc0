/*
 * Opens the bundled book's main window headlessly and checks start-up, page turning, the number
 * pad, the contents list, resuming a saved session and MessageBox results. Each test begins with
 * UiHelper.OpenMainWindow, which replaces App.ToolContext and by default deletes the ss folder, so
 * no state carries over between tests. The resume test reopens with that folder kept so it can
 * read what the first window saved.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Headless.XUnit;
using Avalonia.VisualTree;
using SmartBook.Views;
using Xunit;

namespace SmartBook.Tests
{
    /// <summary>
    /// The start, pages, number pad, contents, resume and messages, through the main window.
    /// </summary>
    public class StartTests
    {
        [AvaloniaFact]
        public void Start_OpensTheBundledBookOnPageOne_WithTheProjectStyles()
        {
            var window = UiHelper.OpenMainWindow();

            Assert.Equal("Örnek Kitap", window.Title);
            Assert.Equal(1, App.ToolContext.CurrentBook.CurrentPage);
            Assert.Equal("Kapak", window.FindControl<TextBlock>("PageLabel").Text);
            // The page image for page 1 is 600 pixels wide.
            Assert.Equal(600, window.FindControl<Image>("PageImage").Source.Size.Width);
            // Border.ToolBoxBorder of AvaloniaResources.cs gives the toolbox its rounded corners.
            Border toolBox = window.GetVisualDescendants().OfType<Border>().Single(b => b.Classes.Contains("ToolBoxBorder"));
            Assert.Equal(new CornerRadius(5), toolBox.CornerRadius);
        }

        [AvaloniaFact]
        public void Pages_TurnWithinTheBook_AndNotWhileNotesAreVisible()
        {
            var window = UiHelper.OpenMainWindow();
            var book = App.ToolContext.CurrentBook;
            var next = window.FindControl<Button>("NextButton");

            // From page 1, Next gives page 2. Pressing Previous twice then stops at 1 instead of
            // going below it.
            window.Click(next);
            Assert.Equal(2, book.CurrentPage);
            Assert.Equal("2", window.FindControl<TextBlock>("PageLabel").Text);
            window.Click(window.FindControl<Button>("PreviousButton"));
            window.Click(window.FindControl<Button>("PreviousButton"));
            Assert.Equal(1, book.CurrentPage);

            // Page 6 is the last page, so Next does nothing there. Next is also ignored while
            // notes are visible, which leaves the book on page 3.
            book.GoToPage(6);
            window.Click(next);
            Assert.Equal(6, book.CurrentPage);

            book.GoToPage(3);
            App.ToolContext.ScreenManager.NotesIsVisible = true;
            window.Click(next);
            Assert.Equal(3, book.CurrentPage);
        }

        [AvaloniaFact]
        public void NumberPad_CapsAtLastPage_DeletesADigit_AndGoJumps()
        {
            var window = UiHelper.OpenMainWindow();
            var book = App.ToolContext.CurrentBook;
            // Finds a number-pad key by its text. Single fails if a label is missing or appears
            // twice.
            Button Key(string content) => window.FindControl<UniformGrid>("NumPadButtons").Children.OfType<Button>()
                .Single(b => (string)b.Content == content);

            // Typing 7 in the six-page book caps the entry at 6. Sil removes that one digit and
            // leaves 0, and Git jumps to the entered page and resets the entry to 0.
            window.Click(Key("7"));
            Assert.Equal(6, book.NumPadPage);
            window.Click(Key("Sil"));
            Assert.Equal(0, book.NumPadPage);
            window.Click(Key("4"));
            Assert.Equal("4", window.FindControl<TextBlock>("NumPadText").Text);
            window.Click(Key("Git"));
            Assert.Equal(4, book.CurrentPage);
            Assert.Equal(0, book.NumPadPage);
        }

        [AvaloniaFact]
        public void Contents_ChoosingARow_GoesToItsStartPage()
        {
            var window = UiHelper.OpenMainWindow();
            var contents = window.FindControl<ListBox>("Contents");

            // Each contents row carries its own margin. Setting the selection to index 3, the
            // fourth row, goes to page 4 without any click.
            Assert.Equal(new[] { 5d, 10, 15, 5, 10 }, App.ToolContext.CurrentBook.BookContents.Select(c => c.Margin));
            contents.SelectedIndex = 3;
            Assert.Equal(4, App.ToolContext.CurrentBook.CurrentPage);
        }

        [AvaloniaFact]
        public void Resume_ReopenedBook_HasItsPagePinAndToolBoxPosition()
        {
            var window = UiHelper.OpenMainWindow();
            var book = App.ToolContext.CurrentBook;
            // Page, pin and toolbox position are all changed before closing. Reopening with fresh:
            // false keeps the ss folder, so the new context must come back with all three.
            book.GoToPage(5);
            book.ChangePinStatus();
            book.ToolBoxPosition = Matrix.CreateTranslation(-120, 35);
            window.Close();

            UiHelper.OpenMainWindow(fresh: false);
            book = App.ToolContext.CurrentBook;
            Assert.Equal(5, book.CurrentPage);
            Assert.True(book.IsToolBoxPinned);
            Assert.Equal(Matrix.CreateTranslation(-120, 35), book.ToolBoxPosition);
        }

        [AvaloniaFact]
        public void MessageBox_OkGivesOk_AndClosingGivesCancel()
        {
            var owner = UiHelper.OpenMainWindow();

            // Show returns a task without waiting. The box is found among the owner's windows, and
            // pressing its Ok button completes the task with Ok.
            var ok = MessageBox.Show(owner, "Metin", "Başlık", "ADV1-2", MessageBoxButton.Ok);
            var box = owner.OwnedWindows.OfType<MessageBox>().Single();
            Assert.Equal("Başlık", box.Title);
            Assert.Equal("ADV1-2", box.FindControl<TextBlock>("Code").Text);
            box.Click(box.FindControl<Button>("OkButton"));
            Assert.Equal(MessageBoxResult.Ok, ok.Result);

            // Closing the box without pressing a button gives Cancel. An empty code is accepted.
            var closed = MessageBox.Show(owner, "Metin", "Başlık", "", MessageBoxButton.Ok);
            owner.OwnedWindows.OfType<MessageBox>().Single().Close();
            Assert.Equal(MessageBoxResult.Cancel, closed.Result);
        }
    }
}
