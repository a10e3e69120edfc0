/*
 * Declares the message box outcomes Ok, the zero default, and Cancel.
 */
namespace SmartBook.Views
{
    public enum MessageBoxResult
    {
        Ok,
        Cancel
    }
}
