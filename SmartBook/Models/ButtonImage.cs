/*
 * Groups a button with the two images for its active and passive states.
 */
using Avalonia.Controls;

namespace SmartBook.Models
{
    public class ButtonImage
    {
        public Button Button;
        public Image ActiveImage;
        public Image PassiveImage;
    }
}
