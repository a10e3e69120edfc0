/*
 * Declares Shapes with one member, Line, which is also its zero default.
 */
namespace SmartBook.Enums
{
    public enum Shapes
    {
        Line
    }
}
