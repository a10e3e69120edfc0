using Avalonia.Controls;

namespace SmartBook.Views.UserControls
{
    /// <summary>
    /// The toolbox on the page: calculator, timer, notes and the pin.
    /// </summary>
    public partial class ToolBox : UserControl
    {
        public ToolBox()
        {
            InitializeComponent();
        }
    }
}
