using System;
using System.Runtime.InteropServices;

// MAPI's row: the property values of one row.
public struct _SRow
{
	public uint ulAdrEntryPad;

	public uint cValues;

	public IntPtr lpProps;
}

// MAPI's row set: cRows, then the rows, aRow being the first of them.
public struct _SRowSet
{
	public uint cRows;

	public _SRow aRow;
}

// The module's native functions that Header.cs calls.
internal class Module1
{
	public unsafe static void* @new(ulong size)
	{
		return Marshal.AllocHGlobal((nint)size).ToPointer();
	}

	public unsafe static void delete(void* ptr)
	{
		Marshal.FreeHGlobal(new IntPtr(ptr));
	}

	// EWSRowSetBuilder's constructor: row count, column count and current row in its own bytes.
	public unsafe static EWSRowSetBuilder* ConstructRowSetBuilder(EWSRowSetBuilder* builder, uint rows, uint cols)
	{
		uint* fields = (uint*)builder;
		fields[0] = rows;
		fields[1] = cols;
		fields[2] = 0;
		return builder;
	}

	public unsafe static bool RowSetBuilderMoveFirst(EWSRowSetBuilder* builder)
	{
		uint* fields = (uint*)builder;
		fields[2] = 0;
		// Zero rows gives false at once.
		return fields[2] < fields[0];
	}

	public unsafe static bool RowSetBuilderMoveNext(EWSRowSetBuilder* builder)
	{
		uint* fields = (uint*)builder;
		// The guard keeps the index at rows, so extra calls neither wrap nor turn true again: 3
		// rows give true, true, false, false.
		if (fields[2] < fields[0])
		{
			fields[2]++;
		}
		return fields[2] < fields[0];
	}

	// As MAPI's FreeProws: each row's values, then the set.
	public unsafe static void FreeProws(_SRowSet* rows)
	{
		// aRow is the first of cRows rows stored back to back, so row[i] reads past the struct's
		// declared end.
		_SRow* row = &rows->aRow;
		for (uint i = 0; i < rows->cRows; i++)
		{
			// Each lpProps must come from AllocHGlobal; a zero pointer frees nothing.
			delete(row[i].lpProps.ToPointer());
		}
		delete(rows);
	}

	public unsafe static void AssignCopy(std.CopyHandle* target, std.CopyHandle* source)
	{
		*target = *source;
	}

	public unsafe static void AssignMove(std.MoveHandle* target, std.MoveHandle* source)
	{
		*target = *source;
	}
}
