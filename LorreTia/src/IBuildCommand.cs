/*
 * Declares a contract that turns a QueryInfoStructure into a built StringBuilder.
 */
using System.Text;

namespace LorreTia
{
    public interface IBuildCommand
    {
        StringBuilder build(QueryInfoStructure infoStructure);
    }
}
