namespace SmartBook.ViewModels.UserControls
{
    public class TimerControlViewModel : ViewModelBase
    {
    }
}
