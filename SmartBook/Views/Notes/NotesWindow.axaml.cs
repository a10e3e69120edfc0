using System;
using Avalonia.Controls;

namespace SmartBook.Views.Notes
{
    /// <summary>
    /// The book's notes, bound to App.ToolContext.
    /// </summary>
    public partial class NotesWindow : Window
    {
        public NotesWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// However the window closes, page turns work again.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            App.ToolContext.ScreenManager.NotesIsVisible = false;
            base.OnClosed(e);
        }
    }
}
