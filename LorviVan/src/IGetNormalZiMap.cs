/*
 * Supplies a map from string keys to lists of word-information entries.
 */
using FenroRa;
using System.Collections.Generic;

namespace LorviVan
{
    public interface IGetNormalZiMap
    {
        Dictionary<string, List<IBaseWordInfomation>> GeMap();
    }
}
