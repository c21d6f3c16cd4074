/*
 * Calls each ManagedRemSrv helper once and prints what it returns: binary text, two split tags,
 * subfolder columns, walks of 3 and 0 rows, and a freed row set.
 */
using System;
using System.Runtime.InteropServices;
using ManagedRemSrv;

internal class Program
{
	public unsafe static void Main()
	{
		byte[] bytes = { 1, 2, 3, 250 };
		fixed (byte* data = bytes)
		{
			Console.WriteLine("GetBinary(01 02 03 FA): " + Utility.GetBinary(data, (ulong)bytes.Length));
		}
		foreach (uint proptag in new uint[] { 0x0037001E, 0x1000001F })
		{
			Console.WriteLine($"tag 0x{proptag:X8}: GetTag 0x{Utility.GetTag(proptag):X4}, GetType {Utility.GetType(proptag)}");
		}

		foreach (var column in new SubFolderHandler().SubFolderExtendedPropertyDefinitions())
		{
			Console.WriteLine($"subfolder column 0x{column.Tag:X4} {column.MapiType}");
		}

		foreach (int rows in new[] { 3, 0 })
		{
			var creator = new SRowSetCreator(rows, 5);
			bool first = creator.MoveFirst();
			int counted = 0;
			// With 3 rows, MoveFirst and two MoveNext calls return true, so counted ends at 3;
			// with 0 rows the loop never runs.
			for (bool onRow = first; onRow; onRow = creator.MoveNext())
			{
				counted++;
			}
			Console.WriteLine($"SRowSetCreator({rows}, 5): MoveFirst {first}, {counted} rows walked, DeleteBuilder {SRowSetCreator.DeleteBuilder()}");
		}

		// _SRowSet already holds one _SRow as aRow, so one extra _SRow makes room for cRows = 2.
		_SRowSet* set = (_SRowSet*)Marshal.AllocHGlobal(sizeof(_SRowSet) + sizeof(_SRow));
		set->cRows = 2;
		for (int i = 0; i < 2; i++)
		{
			(&set->aRow)[i] = new _SRow { cValues = 1, lpProps = Marshal.AllocHGlobal(16) };
		}
		// The set and both lpProps buffers go to FreeRows; nothing here frees them.
		FreeMemory.FreeRows((IntPtr)set);
		Console.WriteLine("FreeRows: a row set of 2 rows freed");
	}
}
