/*
 * Declares one message box button choice, Ok.
 */
namespace SmartBook.Views
{
    public enum MessageBoxButton
    {
        Ok
    }
}
