using System.Globalization;

namespace SmartBook.ViewModels.UserControls
{
    /// <summary>
    /// A pocket calculator: each operator applies to the result so far, left to right,
    /// so 12 + 3 x 2 = gives 30.
    /// </summary>
    public class CalculatorViewModel : ViewModelBase
    {
        public const string ErrorText = "Hata";

        private string _display = "0";
        private double _result;
        private string _pendingOperator;
        private bool _newEntry = true;

        public string Display
        {
            get => _display;
            private set => Update(ref _display, value);
        }

        /// <summary>
        /// Adds a digit or the decimal point to the number being typed.
        /// </summary>
        public void Digit(object parameter)
        {
            string digit = (string)parameter;
            if (_newEntry || Display == ErrorText)
            {
                Display = digit == "." ? "0." : digit;
                _newEntry = false;
                return;
            }

            if (digit == "." && Display.Contains('.'))
            {
                return;
            }

            Display = Display == "0" && digit != "." ? digit : Display + digit;
        }

        /// <summary>
        /// Applies the waiting operator, then waits with this one (+, -, x or /).
        /// </summary>
        public void Operator(object parameter)
        {
            string op = (string)parameter;
            if (Display == ErrorText)
            {
                return;
            }

            if (!_newEntry || _pendingOperator == null)
            {
                Calculate();
            }

            if (Display != ErrorText)
            {
                _pendingOperator = op;
            }
        }

        /// <summary>
        /// Applies the waiting operator and shows the result.
        /// </summary>
        public void Evaluate()
        {
            if (Display == ErrorText)
            {
                return;
            }

            Calculate();
            _pendingOperator = null;
        }

        public void Clear()
        {
            _result = 0;
            _pendingOperator = null;
            _newEntry = true;
            Display = "0";
        }

        private void Calculate()
        {
            double value = double.Parse(Display, CultureInfo.InvariantCulture);
            switch (_pendingOperator)
            {
                case "+": _result += value; break;
                case "-": _result -= value; break;
                case "x": _result *= value; break;
                case "/": _result = value == 0 ? double.NaN : _result / value; break;
                default: _result = value; break;
            }

            _newEntry = true;
            if (double.IsNaN(_result) || double.IsInfinity(_result))
            {
                _result = 0;
                _pendingOperator = null;
                Display = ErrorText;
                return;
            }

            Display = _result.ToString("G12", CultureInfo.InvariantCulture);
        }
    }
}
