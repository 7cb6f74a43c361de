// Stand-in for the Altova.Types runtime that WorldWindParameters_client.cs calls:
// only the members that the file and its caller use.
namespace Altova.Types
{
	/// <summary>
	/// A text value; ToString gives it back.
	/// </summary>
	public class SchemaString
	{
		private string value;

		public SchemaString(string value)
		{
			this.value = value;
		}

		public override string ToString()
		{
			return value;
		}
	}

	/// <summary>
	/// A whole number; made from element text, which must be a number in the invariant culture.
	/// </summary>
	public class SchemaLong
	{
		public long Value;

		/// <summary>
		/// Text that is no whole number throws FormatException.
		/// </summary>
		public SchemaLong(string text)
		{
			Value = long.Parse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
		}

		public SchemaLong(long value)
		{
			Value = value;
		}

		public override string ToString()
		{
			return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
