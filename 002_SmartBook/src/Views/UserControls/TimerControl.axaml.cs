using Avalonia.Controls;

namespace SmartBook.Views.UserControls
{
    public partial class TimerControl : Window
    {
        public TimerControl()
        {
            InitializeComponent();
        }
    }
}
