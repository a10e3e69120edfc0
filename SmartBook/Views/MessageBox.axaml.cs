using System.Threading.Tasks;
using Avalonia.Controls;

namespace SmartBook.Views
{
    /// <summary>
    /// A dialog with a caption, a text, an error code and an OK button.
    /// </summary>
    public partial class MessageBox : Window
    {
        public MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK gives Ok; closing the dialog in any other way gives Cancel.
        /// </summary>
        public static Task<MessageBoxResult> Show(Window owner, string text, string caption, string errorCode,
            MessageBoxButton button)
        {
            var box = new MessageBox { Title = caption };
            box.Text.Text = text;
            box.Code.Text = errorCode;
            box.Code.IsVisible = !string.IsNullOrEmpty(errorCode);
            var result = MessageBoxResult.Cancel;
            var closed = new TaskCompletionSource<MessageBoxResult>();
            box.OkButton.Click += (_, _) =>
            {
                result = MessageBoxResult.Ok;
                box.Close();
            };
            box.Closed += (_, _) => closed.TrySetResult(result);
            if (owner != null)
            {
                box.ShowDialog(owner);
            }
            else
            {
                box.Show();
            }

            return closed.Task;
        }
    }
}
