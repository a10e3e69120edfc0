/*
 * Declares one method, ApplyScaling, through which an object resizes itself by a factor.
 */
namespace SmartBook.Scaling
{
    public interface IScalable
    {
        void ApplyScaling(double scalingFactor);
    }
}
