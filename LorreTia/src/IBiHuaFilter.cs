/*
 * Declares a predicate interface that accepts or rejects a single string argument.
 */
namespace LorreTia
{
    public interface IBiHuaFilter
    {
        bool isWeNeed(string zi);
    }
}
