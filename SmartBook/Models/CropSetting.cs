/*
 * Holds a crop rectangle (X, Y, Width, Height) alongside the image and canvas sizes it relates to,
 * all zero by default. CropColorSetting keeps its four channel bytes in private properties, so no
 * code outside that class can read or set them.
 */
using Avalonia.Media;

namespace SmartBook.Models
{
    public class CropSetting
    {
        public double X { get; set; } = 0;
        public double Y { get; set; } = 0;
        public double Height { get; set; } = 0;
        public double Width { get; set; } = 0;
        public double ImageHeight { get; set; } = 0;
        public double ImageWidht { get; set; } = 0;
        public double CanvasHeight { get; set; } = 0;
        public double CanvasWidth { get; set; } = 0;
    }

    public class CropColorSetting
    {
        private byte Red { get; set; }
        private byte Green { get; set; }
        private byte Blue { get; set; }
        private byte Alpa { get; set; }
    }
}
