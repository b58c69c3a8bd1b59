/*
 * Symbol entry for recently used symbols, with no storage layer of its own and a single operation
 * that empties the recent list.
 */
using System;
using System.Collections.Generic;
using FenroRa.content;

namespace FenroRa
{

	public class RecentSymbolStructure : SymbolStructure
	{
		public RecentSymbolStructure() : base()
		{

		}

        public RecentSymbolStructure(string word) : base(word)
        {
        }

        protected override ISQLLayer getLayer()
		{
			return null;
		}

		public override bool isCanBeOperate()
        {
            return true;
        }

        public override List<FenroRa.info.SuiHanOperation> getOperationList()
        {
            var info = new List<FenroRa.info.SuiHanOperation>();
            // The operation cleans and saves the recent-symbol content, then shows the symbol
            // board again. This list replaces the base move-to-head and delete operations.
            info.Add(new FenroRa.info.SuiHanOperation("清空", async obj =>
            {
                var content = await new RecentSymbolContentFactory().getContentProvider();
                content.clean();
                content.save();
                CrossIMECoreHandler.Instance.showSymbolBoard();
            }));
            return info;
        }
    }

}
