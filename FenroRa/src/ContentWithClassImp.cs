/*
 * Named group of word entries, backed either by a fixed list or by a generator function, depending
 * on which constructor is used.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenroRa
{
	public class ContentWithClassImp : IContentWithClass
	{
		private string name;

		private System.Collections.Generic.List<FenroRa.WordStructure> structures;

		private System.Func<System.Collections.Generic.List<WordStructure>> contentsGenerator;

		public ContentWithClassImp(string name, System.Collections.Generic.List<FenroRa.WordStructure> structures)
		{
			this.name = name;
			this.structures = structures;
		}

		public ContentWithClassImp(string name, System.Func<System.Collections.Generic.List<FenroRa.WordStructure>> contentsGenerator)
		{
			this.name = name;
			this.contentsGenerator = contentsGenerator;
		}

		public string getClassName()
		{
			return this.name;
		}

		public async Task<List<WordStructure>> GetContents()
		{
			// A fixed list wins. Otherwise the generator runs again on every call, and a missing
			// generator or a null result yields a new empty list.
			return structures ?? contentsGenerator?.Invoke() ?? new List<WordStructure>();
		}
	}
}
