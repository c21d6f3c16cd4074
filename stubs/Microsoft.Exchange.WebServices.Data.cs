// Stand-in for the EWS Managed API (Microsoft.Exchange.WebServices.Data), which no registry here serves:
// only the types and members that Header.cs uses.
namespace Microsoft.Exchange.WebServices.Data
{
	/// <summary>
	/// Only four members here; the real MapiPropertyType has many more, such as Boolean and Double.
	/// </summary>
	public enum MapiPropertyType
	{
		Binary,
		Integer,
		String,
		SystemTime
	}

	public sealed class ExtendedPropertyDefinition
	{
		public ExtendedPropertyDefinition(int tag, MapiPropertyType mapiType)
		{
			Tag = tag;
			MapiType = mapiType;
		}

		public int Tag { get; }

		public MapiPropertyType MapiType { get; }
	}

	public sealed class FindFoldersResults
	{
	}
}
