/*
 * Wraps a resource number in a value type that compares, hashes and prints as that number, with 0
 * meaning no resource.
 */
namespace UYBase
{
	/// <summary>
	/// Names a resource by its number; 0 names none.
	/// </summary>
	public struct ResID
	{
		public uint id;

		public static readonly ResID zero = new ResID(0);


		public ResID(uint id)
		{
			this.id = id;
		}


		public bool isZero
		{
			get { return id == 0; }
		}


		public static bool operator ==(ResID a, ResID b)
		{
			return a.id == b.id;
		}


		public static bool operator !=(ResID a, ResID b)
		{
			return a.id != b.id;
		}


		public override bool Equals(object o)
		{
			// Only a boxed ResID with the same id is equal; a bare uint of the same value is not.
			return o is ResID && ((ResID)o).id == id;
		}


		public override int GetHashCode()
		{
			return id.GetHashCode();
		}


		public override string ToString()
		{
			return id.ToString();
		}
	}
}
