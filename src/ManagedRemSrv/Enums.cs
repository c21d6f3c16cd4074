/*
 * Two enums: ASCII or Unicode body text, and MAPI's numeric or string named-property kinds.
 */
namespace ManagedRemSrv
{
	public enum BodyTextType
	{
		ASCII_BODY,
		UNICODE_BODY
	}

	public enum NamedPropertyKind
	{
		MNID_ID = 0,
		MNID_STRING = 1
	}
}
