/*
 * xUnit checks of the Utility conversions, the subfolder column list, SRowSetCreator's row walk
 * and FreeRows, the last measured through glibc's heap figures.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using ManagedRemSrv;
using Microsoft.Exchange.WebServices.Data;
using Xunit;

public class HeaderTests
{
	[Fact]
	public unsafe void UtilityReadsBuffersAndTags()
	{
		byte[] bytes = { 1, 2, 3, 250 };
		fixed (byte* data = bytes)
		{
			// 01 02 03 FA encodes to the Base64 text "AQID+g==".
			Assert.Equal("AQID+g==", Utility.GetBinary(data, 4));
		}
		Assert.Equal(0x0037, Utility.GetTag(0x0037001E));
		// The tag's low 16 bits pick the type: 0x001E gives ASCII_BODY, 0x001F gives UNICODE_BODY.
		Assert.Equal(BodyTextType.ASCII_BODY, Utility.GetType(0x0037001E));
		Assert.Equal(BodyTextType.UNICODE_BODY, Utility.GetType(0x1000001F));
	}

	[Fact]
	public void SubFolderHandlerDefinesItsColumns()
	{
		var columns = new SubFolderHandler().SubFolderExtendedPropertyDefinitions();
		// Select compares in sequence, so column order matters as well as content.
		Assert.Equal(new[] { 0x0FFF, 0x3007, 0x3008, 0x3601, 0x3001 }, columns.Select(column => column.Tag));
		Assert.Equal(new[] { MapiPropertyType.Binary, MapiPropertyType.SystemTime, MapiPropertyType.SystemTime, MapiPropertyType.Integer, MapiPropertyType.String }, columns.Select(column => column.MapiType));
	}

	[Fact]
	public void SRowSetCreatorWalksItsRows()
	{
		var creator = new SRowSetCreator(3, 5);
		Assert.True(creator.MoveFirst());
		Assert.True(creator.MoveNext());
		Assert.True(creator.MoveNext());
		// After rows 0, 1 and 2, the walk is past the end; further MoveNext calls stay false.
		Assert.False(creator.MoveNext());
		Assert.False(creator.MoveNext());
		Assert.True(creator.MoveFirst());
		Assert.Equal(0, SRowSetCreator.DeleteBuilder());

		Assert.False(new SRowSetCreator(0, 5).MoveFirst());
		SRowSetCreator.DeleteBuilder();
	}

	// glibc's malloc figures; the fifth, hblkhd, counts the bytes of the blocks that it maps on their own, as it does the large ones.
	[DllImport("libc")]
	private static extern MallocInfo mallinfo2();

	private unsafe struct MallocInfo
	{
		public fixed ulong figures[10];
	}

	[Fact]
	public unsafe void FreeRowsFreesEachRowAndTheSet()
	{
		// 64 << 20 is 64 MiB per buffer, so freeing both should lower hblkhd by at least 128 MiB.
		const int propsSize = 64 << 20;
		_SRowSet* set = (_SRowSet*)Marshal.AllocHGlobal(sizeof(_SRowSet) + sizeof(_SRow));
		set->cRows = 2;
		(&set->aRow)[0].lpProps = Marshal.AllocHGlobal(propsSize);
		(&set->aRow)[1].lpProps = Marshal.AllocHGlobal(propsSize);
		MallocInfo before = mallinfo2();

		FreeMemory.FreeRows((IntPtr)set);

		MallocInfo after = mallinfo2();
		// figures[4] is hblkhd; taking before after allocating means the drop measures only the
		// freeing.
		Assert.True(before.figures[4] - after.figures[4] >= 2 * propsSize);
	}
}
