/*
 * Declares GeneralTypes with one member, Undefined, which the tests expect GetTur to return for
 * empty or unknown text.
 */
namespace SmartBook.Enums
{
    public enum GeneralTypes
    {
        Undefined
    }
}
