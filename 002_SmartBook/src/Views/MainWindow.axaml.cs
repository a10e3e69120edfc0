using Avalonia.Controls;
using SmartBook.Models;
using SmartBook.Services;

namespace SmartBook.Views
{
    /// <summary>
    /// The book: its pages, the number pad, the contents and the toolbox.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly BookModel _bookModel = new BookModel(null);

        public MainWindow()
        {
            InitializeComponent();
            DataContext = App.ToolContext;
            if (!_bookModel.LoadBook())
            {
                Opened += (_, _) => CommonService.ShowError("Kitap yüklenemedi.", errorCode: "B100");
            }
        }
    }
}
