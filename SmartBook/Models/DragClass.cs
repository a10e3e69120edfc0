/*
 * Holds one drag: the dragged control, the pointer's first position and the control's starting
 * left and top.
 */
using Avalonia;
using Avalonia.Controls;

namespace SmartBook.Models
{
    public class DragClass
    {
        public bool Moving = false;
        public Point MouseFirstPosition;
        public double ObjectLeft0;
        public double ObjectTop0;
        public UserControl DraggedObject;
    }
}
