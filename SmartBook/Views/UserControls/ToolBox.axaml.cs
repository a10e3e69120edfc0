/*
 * Draggable toolbox whose buttons open the calculator, timer and notes or toggle the pin, all
 * through the shared CurrentBook. Its on-screen offset is never stored in the control. A drag
 * writes a new ToolBoxPosition to the book, and the book's PropertyChanged event, subscribed only
 * while the control is in the visual tree, brings it back through ApplyPosition. Because the
 * offset lives in the book, the window saves it on close and every toolbox instance shares it.
 */
using System.ComponentModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media;
using SmartBook.Models;
using SmartBook.Services.Navigation;

namespace SmartBook.Views.UserControls
{
    /// <summary>
    /// The toolbox on the page: calculator, timer, notes and the pin. Unpinned, it can be dragged;
    /// its offset is CurrentBook.ToolBoxPosition.
    /// </summary>
    public partial class ToolBox : UserControl
    {
        /// <summary>
        /// Each toolbox creates its own SmartBookNavigation for its three tool buttons.
        /// </summary>
        private readonly ISmartBookNavigation _navigation = new SmartBookNavigation();
        /// <summary>
        /// Holds the drag state from a left press until release or loss of capture.
        /// </summary>
        private readonly DragClass _drag = new DragClass();

        public ToolBox()
        {
            InitializeComponent();
            DataContext = App.ToolContext;
            AppSettingsModel.SetBg(ToolBoxBorder);
            CalculatorButton.Click += (_, _) => _navigation.NavigateToCalculator();
            TimerButton.Click += (_, _) => _navigation.NavigateToTimer();
            NotesButton.Click += (_, _) => _navigation.NavigateToNotes();
            PinButton.Click += (_, _) => CurrentBook.ChangePinStatus();
        }

        /// <summary>
        /// Static, so every toolbox reads and moves the same shared book.
        /// </summary>
        private static CurrentBook CurrentBook => App.ToolContext.CurrentBook;

        protected override void OnAttachedToVisualTree(VisualTreeAttachmentEventArgs e)
        {
            base.OnAttachedToVisualTree(e);
            // The subscription lasts only while attached, and the position is applied at once so a
            // saved offset shows without waiting for a change.
            CurrentBook.PropertyChanged += CurrentBookChanged;
            ApplyPosition();
        }

        protected override void OnDetachedFromVisualTree(VisualTreeAttachmentEventArgs e)
        {
            // Unsubscribing stops the long-lived book from keeping this detached control
            // referenced and repositioning it.
            CurrentBook.PropertyChanged -= CurrentBookChanged;
            base.OnDetachedFromVisualTree(e);
        }

        private void CurrentBookChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only offset changes move the control; pin changes and other properties are ignored
            // here.
            if (e.PropertyName == nameof(Models.CurrentBook.ToolBoxPosition))
            {
                ApplyPosition();
            }
        }

        /// <summary>
        /// Only the translation is used, so a never-saved (all zero) matrix leaves the toolbox in place.
        /// </summary>
        private void ApplyPosition()
        {
            var position = CurrentBook.ToolBoxPosition;
            // A fresh translation-only matrix replaces the whole render transform each time.
            RenderTransform = new MatrixTransform(Matrix.CreateTranslation(position.M31, position.M32));
        }

        protected override void OnPointerPressed(PointerPressedEventArgs e)
        {
            base.OnPointerPressed(e);
            // Pinned, or pressed with another button, the event is left unhandled so other
            // handlers still receive it.
            if (CurrentBook.IsToolBoxPinned || !e.GetCurrentPoint(this).Properties.IsLeftButtonPressed)
            {
                return;
            }

            _drag.Moving = true;
            _drag.DraggedObject = this;
            // Points are taken relative to the top level, not to this control, because the control
            // itself moves while dragging and its own coordinates would shift under the pointer.
            _drag.MouseFirstPosition = e.GetPosition(TopLevel.GetTopLevel(this));
            // The starting offset comes from the saved translation, so a drag continues from
            // wherever the toolbox already is.
            _drag.ObjectLeft0 = CurrentBook.ToolBoxPosition.M31;
            _drag.ObjectTop0 = CurrentBook.ToolBoxPosition.M32;
            // Capture keeps move and release events coming even when the pointer leaves the
            // toolbox.
            e.Pointer.Capture(this);
            e.Handled = true;
        }

        protected override void OnPointerMoved(PointerEventArgs e)
        {
            base.OnPointerMoved(e);
            // Pinning during a drag makes further moves do nothing, though the drag stays open
            // until release.
            if (!_drag.Moving || CurrentBook.IsToolBoxPinned)
            {
                return;
            }

            // The offset is the starting offset plus the pointer's travel: pressed at (100, 50)
            // with offset (20, 0), a pointer at (130, 40) gives offset (50, -10).
            var delta = e.GetPosition(TopLevel.GetTopLevel(this)) - _drag.MouseFirstPosition;
            // Only the book is updated; the control moves when the book raises PropertyChanged and
            // CurrentBookChanged reapplies it.
            CurrentBook.ToolBoxPosition = Matrix.CreateTranslation(_drag.ObjectLeft0 + delta.X, _drag.ObjectTop0 + delta.Y);
        }

        protected override void OnPointerReleased(PointerReleasedEventArgs e)
        {
            base.OnPointerReleased(e);
            // Release ends the drag and frees the capture taken on press.
            if (_drag.Moving)
            {
                _drag.Moving = false;
                e.Pointer.Capture(null);
            }
        }

        protected override void OnPointerCaptureLost(PointerCaptureLostEventArgs e)
        {
            // Any loss of capture ends the drag, so later moves without a new press cannot move
            // the toolbox.
            _drag.Moving = false;
            base.OnPointerCaptureLost(e);
        }
    }
}
