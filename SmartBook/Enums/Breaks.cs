/*
 * Declares Breaks with one member, Normal, which is also its zero default.
 */
namespace SmartBook.Enums
{
    public enum Breaks
    {
        Normal
    }
}
