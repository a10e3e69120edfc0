/*
 * Observable state of the open book, shared through App.ToolContext. BookModel fills its title,
 * page limit, contents and logo on load, and each property setter goes through
 * ViewModelBase.Update. The navigation methods don't change pages themselves; they check
 * ScreenManager state and then raise the Action callbacks a view assigns. CurrentPage,
 * ToolBoxPosition and IsToolBoxPinned carry DataMember attributes and are the values BookModel
 * restores from the saved currentbook file.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media.Imaging;
using SmartBook.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SmartBook.Models
{
    public class CurrentBook : ViewModelBase
    {
        #region Actions

        /// <summary>
        /// The methods below invoke these with the null-conditional operator, so an unassigned
        /// callback turns the call into a no-op.
        /// </summary>
        public Action NextPageClicked { get; set; }
        public Action PreviousPageClicked { get; set; }
        public Action<int> GotoPageClicked { get; set; }
        public Action<Question> ShowQuestionClicked { get; set; }
        public Action<Question> ShowQuestionAnswerClicked { get; set; }
        public Action TestClosed { get; set; }
        public Action<Rect> CropSelected { get; set; }
        public Action CropClosed { get; set; }
        #endregion

        #region Fields

        private string _title;
        private int _currentPage;
        private int _lastPage = 0;
        private int _rememberedPage;

        /// <summary>
        /// Page number being typed on the numeric pad; NumpadNumCommand builds it and GoToPage
        /// resets it to 0.
        /// </summary>
        private int _numPadPage;

        private double _pageWidth;

        private double _pageHeight;

        private int _optionCount;
        private Question _currentQuestion = null;
        private Matrix _toolBoxPosition;
        private bool _isToolBoxPinned = false;
        #endregion

        #region Properties
        public string Title
        {
            get => _title;
            set => Update(ref _title, value);
        }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int CurrentPage
        {
            get => _currentPage;
            set => Update(ref _currentPage, value);
        }
        /// <summary>
        /// Son sayfa bilgisini app.json dosyasından okuyarak atıyoruz
        /// </summary>
        public int LastPage
        {
            get => _lastPage;
            set => Update(ref _lastPage, value);
        }

        /// <summary>
        /// Kitap açılış anındaki sayfa numarasını tutar
        /// </summary>
        public int RememberedPage
        {
            get => _rememberedPage;
            set => Update(ref _rememberedPage, value);
        }

        public int NumPadPage
        {
            get => _numPadPage;
            set => Update(ref _numPadPage, value);
        }

        public double PageWidth
        {
            get => _pageWidth;
            set => Update(ref _pageWidth, value);
        }

        public double PageHeight
        {
            get => _pageHeight;
            set => Update(ref _pageHeight, value);
        }

        public int OptionCount
        {
            get => _optionCount;
            set => Update(ref _optionCount, value);
        }

        public Question CurrentQuestion
        {
            get => _currentQuestion;
            set => Update(ref _currentQuestion, value);
        }

        /// <summary>
        /// Get-only, so bindings keep the same collection while BookModel clears and refills it in
        /// place on each load.
        /// </summary>
        public ObservableCollection<BookContentModel> BookContents { get; } = new ObservableCollection<BookContentModel>();

        public EnglishBookModel Content { get; set; } = new EnglishBookModel();

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Matrix ToolBoxPosition
        {
            get => _toolBoxPosition;
            set => Update(ref _toolBoxPosition, value);
        }
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public bool IsToolBoxPinned
        {
            get => _isToolBoxPinned;
            set => Update(ref _isToolBoxPinned, value);
        }
        #endregion

        #region Methods

        public void ChangePinStatus()
        {
            IsToolBoxPinned = !IsToolBoxPinned;
        }

        public Bitmap PublisherLogo { get; set; }

        /// <summary>
        /// Ignored while notes are visible; PreviousPage applies the same check.
        /// </summary>
        public void NextPage()
        {
            if (!App.ToolContext.ScreenManager.NotesIsVisible)
            {
                NextPageClicked?.Invoke();
            }
        }

        public void PreviousPage()
        {
            if (!App.ToolContext.ScreenManager.NotesIsVisible)
            {
                PreviousPageClicked?.Invoke();
            }
        }

        /// <summary>
        /// Always closes open tools and clears the pad entry, but raises GotoPageClicked only in
        /// full-screen mode.
        /// </summary>
        public void GoToPage(int page)
        {
            App.ToolContext.ScreenManager.CloseAllOpenedTools();
            NumPadPage = 0;
            if (App.ToolContext.ScreenManager.ScreenMode == ScreenModel.ModeTypes.Full)
            {
                GotoPageClicked?.Invoke(page);
            }
        }

        public void ShowQuestion(Question question)
        {
            ShowQuestionClicked?.Invoke(question);
        }
        public void ShowQuestionAnwer(Question question)
        {
            ShowQuestionAnswerClicked?.Invoke(question);
        }

        /// <summary>
        /// A negative num acts as backspace: 123 becomes 12, and a single digit becomes 0.
        /// Otherwise the digit is appended as text, so 12 with 3 gives 123, and 0 with 5 gives 5
        /// because "05" parses to 5. The result is then capped at LastPage, so 150 with LastPage
        /// 120 becomes 120.
        /// </summary>
        public void NumpadNumCommand(int num)
        {
            if (num < 0)
            {
                if (NumPadPage.ToString().Length <= 1)
                {
                    NumPadPage = 0;
                    return;
                }

                NumPadPage = Convert.ToInt32(NumPadPage.ToString().Substring(0, NumPadPage.ToString().Length - 1));
            }
            else
            {
                NumPadPage = int.Parse(NumPadPage + num.ToString());
            }

            if (NumPadPage > LastPage)
            {
                NumPadPage = LastPage;
            }
        }

        #endregion
    }
}
