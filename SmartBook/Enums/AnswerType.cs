/*
 * Declares AnswerType with no named members, so only its unnamed zero value exists.
 */
namespace SmartBook.Enums
{
    public enum AnswerType
    {
    }
}
