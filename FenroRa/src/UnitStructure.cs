/*
 * Mutable value type pairing a name and a stored character with a character array. Null holds a
 * null name, a null array and '\0'.
 */
using System;

namespace FenroRa
{
	public struct UnitStructure
	{
		public string name;

		public char store;

		public char[] structure;

		public static UnitStructure Null = new UnitStructure(null, '\0', null);

		public UnitStructure(string name, char store, char[] structure)
		{
			this.name = name;
			this.store = store;
			this.structure = structure;
		}

		public string getName()
		{
			return name;
		}

		/// <summary>
		/// Setters on a copy of this struct leave the original unchanged.
		/// </summary>
		public void setName(string name)
		{
			this.name = name;
		}

		public char getStore()
		{
			return store;
		}

		public void setStore(char store)
		{
			this.store = store;
		}

		public char[] getStructure()
		{
			return structure;
		}

		public void setStructure(char[] structure)
		{
			this.structure = structure;
		}

		public bool contains(char n)
		{
			// Scans the array in order. A null array, as in Null, throws.
			foreach (char c in structure)
			{
				if (c == n)
				{
					return true;
				}
			}
			return false;
		}

		public override string ToString()
		{
			return name;
		}

		public override bool Equals(object obj)
		{
			if (!(obj is UnitStructure))
			{
				return false;
			}

			UnitStructure structure = (UnitStructure)obj;
			// The array is compared with object.Equals, so equal contents in different arrays do
			// not match. The hash follows the same array identity.
			return store == structure.store && string.Equals(name, structure.name) && object.Equals(this.structure, structure.structure);
		}

		public override int GetHashCode()
		{
			return HashCode.Combine(name, store, structure);
		}
	}
}
