using Avalonia.Controls;

namespace SmartBook.Views.Notes
{
    public partial class NotesWindow : Window
    {
        public NotesWindow()
        {
            InitializeComponent();
        }
    }
}
