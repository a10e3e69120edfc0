using System;
using Avalonia.Threading;

namespace SmartBook.ViewModels.UserControls
{
    /// <summary>
    /// A stopwatch: a DispatcherTimer calls Tick every second while it runs.
    /// </summary>
    public class TimerControlViewModel : ViewModelBase
    {
        private readonly DispatcherTimer _timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        private TimeSpan _elapsed;

        public TimerControlViewModel()
        {
            _timer.Tick += (_, _) => Tick();
        }

        public bool IsRunning => _timer.IsEnabled;

        /// <summary>
        /// The elapsed time as mm:ss.
        /// </summary>
        public string Display => $"{(int)_elapsed.TotalMinutes:00}:{_elapsed.Seconds:00}";

        public void Start() => _timer.Start();

        public void Stop() => _timer.Stop();

        public void Reset()
        {
            _elapsed = TimeSpan.Zero;
            RaisePropertyChanged(nameof(Display));
        }

        /// <summary>
        /// Adds one second while the timer runs.
        /// </summary>
        public void Tick()
        {
            if (!IsRunning)
            {
                return;
            }

            _elapsed += _timer.Interval;
            RaisePropertyChanged(nameof(Display));
        }
    }
}
