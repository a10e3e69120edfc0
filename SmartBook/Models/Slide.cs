/*
 * Declares Slide as a class with no members of its own.
 */
namespace SmartBook.Models
{
    public class Slide
    {
    }
}
