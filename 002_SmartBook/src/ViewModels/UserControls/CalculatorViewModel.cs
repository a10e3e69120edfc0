namespace SmartBook.ViewModels.UserControls
{
    public class CalculatorViewModel : ViewModelBase
    {
    }
}
