/*
 * Code-behind for the timer window: it loads its markup and, on closing, stops the timer when the
 * data context is a TimerControlViewModel. Any other data context is skipped by the
 * null-conditional call.
 */
using System;
using Avalonia.Controls;
using SmartBook.ViewModels.UserControls;

namespace SmartBook.Views.UserControls
{
    public partial class TimerControl : Window
    {
        public TimerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A closed timer window stops counting.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            (DataContext as TimerControlViewModel)?.Stop();
            // The timer is stopped before the base close handling runs.
            base.OnClosed(e);
        }
    }
}
