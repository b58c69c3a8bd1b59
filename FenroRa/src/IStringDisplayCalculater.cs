/*
 * Measures how long a string displays, as a double rather than a character count.
 */
namespace FenroRa
{
    public interface IStringDisplayCalculater
    {
        double getDisplayLength(string str);
    }
}
