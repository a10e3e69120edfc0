/*
 * Declares ToolMode with one member, Default, which is also its zero value.
 */
namespace SmartBook.Enums
{
    public enum ToolMode
    {
        Default
    }
}
