/*
 * Code-behind for the calculator window; it only loads the window's markup.
 */
using Avalonia.Controls;

namespace SmartBook.Views.UserControls
{
    public partial class Calculator : Window
    {
        public Calculator()
        {
            InitializeComponent();
        }
    }
}
