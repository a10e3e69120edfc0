/*
 * Declares GapFillingItemModel as a class with no members of its own.
 */
namespace SmartBook.Models
{
    public class GapFillingItemModel
    {
    }
}
