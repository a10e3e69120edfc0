/*
 * Drives the bundled book's main window headlessly. It checks that each page's question buttons
 * sit on the question canvas and open and close the question panel, and that widening the window
 * scales fonts in proportion.
 */
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Headless.XUnit;
using Avalonia.Threading;
using Xunit;

namespace SmartBook.Tests
{
    public class QuestionAndScalingTests
    {
        [AvaloniaFact]
        public void Questions_ShowOnTheirPage_WithLabelAnswerAndClose()
        {
            var window = UiHelper.OpenMainWindow();
            var canvas = window.FindControl<Canvas>("QuestionCanvas");
            var book = App.ToolContext.CurrentBook;

            // Page 1 holds two questions, both at left 80 and at tops 300 and 500. The last button
            // belongs to question 2.
            Assert.Equal(new[] { 80d, 80 }, canvas.Children.Select(Canvas.GetLeft));
            Assert.Equal(new[] { 300d, 500 }, canvas.Children.Select(Canvas.GetTop));
            window.Click(canvas.Children.OfType<Button>().Last());
            Assert.Equal(2, book.CurrentQuestion.QuestionNo);
            Assert.True(window.FindControl<Border>("QuestionPanel").IsVisible);
            Assert.Equal("Soru: 2, Test: 1, Sayfa: 1", window.FindControl<TextBlock>("QuestionText").Text);
            window.Click(window.FindControl<Button>("AnswerButton"));
            Assert.Equal("D", window.FindControl<TextBlock>("AnswerText").Text);
            window.Click(window.FindControl<Button>("CloseQuestionButton"));
            Assert.Null(book.CurrentQuestion);
            Assert.False(window.FindControl<Border>("QuestionPanel").IsVisible);

            // Page 3 has no questions, so turning to it empties the canvas.
            book.GoToPage(3);
            Assert.Empty(canvas.Children);
        }

        [AvaloniaFact]
        public void Scaling_DoublingTheWindowWidth_DoublesTheScaledFonts()
        {
            var window = UiHelper.OpenMainWindow();
            var label = window.FindControl<TextBlock>("PageLabel");
            window.UpdateLayout();

            // Layout runs first so the starting width is the base. Doubling the width takes the
            // page label from 16 to 32 and the contents list to 28, and halving it brings the
            // label back to 16. RunJobs lets queued font updates run before the sizes are read.
            window.Width *= 2;
            window.UpdateLayout();
            Dispatcher.UIThread.RunJobs();
            Assert.Equal(32, label.FontSize);
            Assert.Equal(28, window.FindControl<ListBox>("Contents").FontSize);
            window.Width /= 2;
            window.UpdateLayout();
            Dispatcher.UIThread.RunJobs();
            Assert.Equal(16, label.FontSize);
        }
    }
}
