/*
 * Declares BookModes with one member, Normal, which is also its zero default.
 */
namespace SmartBook.Enums
{
    public enum BookModes
    {
        Normal
    }
}
