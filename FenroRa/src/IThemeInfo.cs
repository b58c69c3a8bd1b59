/*
 * Supplies theme metadata as a list of ThemeInfo entries.
 */
using System.Collections.Generic;

namespace FenroRa
{
    public interface IThemeInfo
    {
        List<ThemeInfo> getThemeInfo();
    }
}
