/*
 * Declares HomePageDisplayType with no named members; its default zero value is unnamed.
 */
namespace SmartBook.Enums
{
    public enum HomePageDisplayType
    {
    }
}
