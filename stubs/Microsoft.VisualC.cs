// Stand-in for Microsoft.VisualC, a .NET Framework assembly that .NET 10 lacks:
// only the two attributes that mark the native structs of Header.cs.
using System;

namespace Microsoft.VisualC
{
	public sealed class DebugInfoInPDBAttribute : Attribute
	{
	}

	public sealed class MiscellaneousBitsAttribute : Attribute
	{
		/// <summary>
		/// The argument is dropped here; the real attribute keeps it in its m_dwAttrs field.
		/// </summary>
		public MiscellaneousBitsAttribute(int miscellaneousBits)
		{
		}
	}
}
