/*
 * Shows the loaded book one page at a time. The constructor loads BookModel, points the shared
 * CurrentBook's page and question callbacks at ShowPage and ShowQuestion, and shows the saved
 * page. ShowPage draws the page image and places a button for each question on it, and
 * ShowQuestion fills the question panel. Fonts of the number pad, the contents list and two labels
 * grow or shrink with the window's width relative to its first width. On closing, the page, pin
 * state and toolbox offset are written to the user's currentbook file.
 */
using System;
using System.IO;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Media.Imaging;
using SmartBook.Models;
using SmartBook.Scaling;
using SmartBook.Services;
using SmartBook.ViewModels.Editor.Serializer;

namespace SmartBook.Views
{
    /// <summary>
    /// The book: its pages with their questions, the number pad, the contents and the toolbox.
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Built with a null folder, then loaded once in the constructor; ShowPage reads its items,
        /// questions and page range.
        /// </summary>
        private readonly BookModel _bookModel = new BookModel(null);
        private readonly BindingContext _scaledFonts = new BindingContext();
        /// <summary>
        /// Width from the first SizeChanged; zero until then, and it is the base that every scaling
        /// factor divides by.
        /// </summary>
        private double _openWidth;

        public MainWindow()
        {
            InitializeComponent();
            DataContext = App.ToolContext;
            // On failure the error is shown only once the window has opened, so it has a window to
            // appear over.
            if (!_bookModel.LoadBook())
            {
                Opened += (_, _) => CommonService.ShowError("Kitap yüklenemedi.", errorCode: "B100");
                // Returning here leaves every callback and handler below unwired, so the window
                // shows no page and no buttons respond.
                return;
            }

            CurrentBook book = App.ToolContext.CurrentBook;
            // Next and previous simply step by one; at the last page, for example 9, the request
            // for page 10 is ignored by ShowPage's range check.
            book.NextPageClicked = () => ShowPage(book.CurrentPage + 1);
            book.PreviousPageClicked = () => ShowPage(book.CurrentPage - 1);
            book.GotoPageClicked = ShowPage;
            book.ShowQuestionClicked = ShowQuestion;
            book.ShowQuestionAnswerClicked = question => AnswerText.Text = question.Answer;
            // Asks for the answer of the question that ShowQuestion stored; CloseQuestionButton
            // sets it back to null.
            AnswerButton.Click += (_, _) => book.ShowQuestionAnwer(book.CurrentQuestion);
            CloseQuestionButton.Click += (_, _) =>
            {
                QuestionPanel.IsVisible = false;
                book.CurrentQuestion = null;
            };
            // Only BookContentModel entries move the book; the page change goes through the book
            // rather than straight to ShowPage.
            Contents.SelectionChanged += (_, _) =>
            {
                if (Contents.SelectedItem is BookContentModel content)
                {
                    book.GoToPage(content.StartPageNumber);
                }
            };
            // The saved page is forced into the book's range first, so a stale value still shows a
            // page: with pages 1 to 9, a saved 0 opens page 1 and 12 opens page 9.
            ShowPage(Math.Clamp(book.CurrentPage, _bookModel.BookInfo.FirstPage, _bookModel.BookInfo.LastPage));

            // Each number pad button and the contents list is recorded with its font size at
            // start-up, the size that later factors multiply.
            foreach (Control control in NumPadButtons.Children.Append(Contents))
            {
                _scaledFonts.Add(new ScalableObject(control, TemplatedControl.FontSizeProperty, control.GetValue(TemplatedControl.FontSizeProperty)));
            }

            // TextBlocks are recorded through TextBlock.FontSizeProperty rather than the
            // templated-control property used above.
            foreach (TextBlock text in new[] { PageLabel, NumPadText })
            {
                _scaledFonts.Add(new ScalableObject(text, TextBlock.FontSizeProperty, text.FontSize));
            }

            // The first resize only sets the base width, giving a factor of 1; opened at 800 and
            // later 1200 wide, every recorded font is scaled by 1.5.
            SizeChanged += (_, e) =>
            {
                if (_openWidth == 0)
                {
                    _openWidth = e.NewSize.Width;
                }

                foreach (ScalableObject scalable in _scaledFonts)
                {
                    scalable.ApplyScaling(e.NewSize.Width / _openWidth);
                }
            };
            // Only what SetCurrentBook reads back is written: the book also holds delegates and a bitmap.
            Closing += (_, _) => JsonSerializer.ToJsonFile(CommonService.GetUserFilesPath("currentbook"),
                new { book.CurrentPage, book.IsToolBoxPinned, book.ToolBoxPosition });
        }

        /// <summary>
        /// Shows the page whose ItemId is page, with its label and questions; a page outside the book is ignored.
        /// </summary>
        private void ShowPage(int page)
        {
            // Both checks are needed: a page must exist in BookItems and lie within FirstPage to
            // LastPage, or nothing changes, including CurrentPage.
            BookActivity item = _bookModel.BookItems.FirstOrDefault(i => i.ItemId == page);
            if (item == null || page < _bookModel.BookInfo.FirstPage || page > _bookModel.BookInfo.LastPage)
            {
                return;
            }

            // The image name is the item's Page value plus the configured extension; the bitmap is
            // built before the stream is disposed.
            byte[] image = ResourceReader.GetResourceBytes(ResourceType.PageResource, $"{item.Page}.{AppSettingsModel.PageImageExtension}", false);
            using (var stream = new MemoryStream(image))
            {
                PageImage.Source = new Bitmap(stream);
            }

            PageLabel.Text = item.ShowPageNo;
            // CurrentPage is set only after the page is known to be valid, so next and previous
            // always step from a shown page.
            App.ToolContext.CurrentBook.CurrentPage = page;
            // The previous page's question buttons are removed before this page's are added.
            QuestionCanvas.Children.Clear();
            foreach (Question question in _bookModel.BookQuestions.Where(q => q.Page == page))
            {
                // One button per question on this page, labelled with its number and placed at the
                // question's stored left and top on the canvas.
                var button = new Button { Content = question.QuestionNo.ToString(), Classes = { "DefaultButton" } };
                // The click goes through the book's ShowQuestion rather than calling this window's
                // ShowQuestion directly.
                button.Click += (_, _) => App.ToolContext.CurrentBook.ShowQuestion(question);
                Canvas.SetLeft(button, question.QuestionPositionLeft);
                Canvas.SetTop(button, question.QuestionPositionTop);
                QuestionCanvas.Children.Add(button);
            }
        }

        /// <summary>
        /// Stores the question as current so AnswerButton asks for its answer, clears any earlier
        /// answer and opens the panel.
        /// </summary>
        private void ShowQuestion(Question question)
        {
            App.ToolContext.CurrentBook.CurrentQuestion = question;
            QuestionText.Text = question.ToString();
            AnswerText.Text = string.Empty;
            QuestionPanel.IsVisible = true;
        }
    }
}
