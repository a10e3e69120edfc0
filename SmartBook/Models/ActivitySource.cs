/*
 * Declares ActivitySource as a class with no members of its own.
 */
namespace SmartBook.Models
{
    public class ActivitySource
    {
    }
}
