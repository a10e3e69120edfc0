/*
 * Holds an integer value with an error flag and a description; nothing links the three.
 */
namespace SmartBook.Models
{
    public class Result
    {
        public int Value { get; set; }
        public bool HasError { get; set; }
        public string ErrorDescription { get; set; }
    }
}
