/*
 * Swappable debug sink: the write overloads do nothing unless a subclass assigned to Instance
 * overrides them. writeEnumable always prints to the debugger output.
 */
using System.Collections.Generic;
using System.Text;

namespace FenroRa
{
	public class SHDebug
	{
		public static SHDebug Instance { get; set; } = new SHDebug();

		public virtual void write(object content)
		{

		}

		public virtual void write(string Tag,object content)
		{
			
		}

		public void writeEnumable<T>(string Tag,IEnumerable<T> o)
		{
			System.Diagnostics.Debug.WriteLine(string.Format("Tag = {0} , content = {1}", Tag, toReadString(o)));
		}

		protected static string toReadString<T>(System.Collections.Generic.IEnumerable<T> list)
		{
			var sb = new StringBuilder("[");
			foreach (var item in list)
			{
				// A comma goes before every item after the first, giving text such as "[a,b,c]".
				if (sb.Length > 1)
                	sb.Append(",");
				sb.Append(item.ToString());
			}
			sb.Append("]");
			return sb.ToString();
		}
	}
}
