/*
 * Declares the calls that open the calculator, timer and notes; ToolBox's buttons use them.
 */
namespace SmartBook.Services.Navigation
{
    public interface ISmartBookNavigation
    {
        void NavigateToCalculator();
        void NavigateToTimer();
        void NavigateToNotes();
    }
}
