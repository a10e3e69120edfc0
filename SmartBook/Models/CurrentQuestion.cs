/*
 * Holds one observable flag for whether a question has a solution; its setter goes through
 * ViewModelBase.Update like CurrentBook's properties.
 */
using SmartBook.ViewModels;

namespace SmartBook.Models
{
    public class CurrentQuestion : ViewModelBase
    {
        private bool _hasSolution;

        public bool HasSolution
        {
            get => _hasSolution;
            set => Update(ref _hasSolution, value);
        }
    }
}
