using Avalonia;

namespace SmartBook.Scaling
{
    /// <summary>
    /// A double property (a font size, a width) whose value is its DefaultValue times the scale.
    /// </summary>
    public class ScalableObject : Scalable<double>
    {
        public ScalableObject(AvaloniaObject avaloniaObject, AvaloniaProperty<double> avaloniaProperty, double defaultValue)
            : base(avaloniaObject, avaloniaProperty, defaultValue)
        {
        }

        public override void ApplyScaling(double scalingFactor) => SetValue(DefaultValue * scalingFactor);
    }
}
