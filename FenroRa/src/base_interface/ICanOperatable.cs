/*
 * Says whether an object can be operated on and lists its SuiHanOperation entries.
 */
using FenroRa.info;
using System.Collections.Generic;

namespace FenroRa.base_interface
{
    public interface ICanOperatable
    {
        bool isCanBeOperate();

        List<SuiHanOperation> getOperationList();
    }
}
