/*
 * Declares fixed-size native value types that native helpers in Module1 handle through pointers,
 * and managed carriers for mailbox, message, folder, recipient and named-property data. It also
 * holds small helpers. SRowSetCreator allocates a native row-set builder through Module1 and keeps
 * it in one static pointer, which MoveFirst and MoveNext walk and DeleteBuilder frees. FreeMemory
 * passes native row sets back to Module1. Utility turns raw native buffers and 32-bit property
 * tags into managed values, and SubFolderHandler supplies a fixed set of EWS extended property
 * definitions. A SRowSetCreator must be constructed before its moves are used, and DeleteBuilder
 * clears the shared pointer afterwards.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Exchange.WebServices.Data;
using Microsoft.VisualC;

namespace std
{
	/// <summary>
	/// Has no fields of its own; its one member hands copy assignment between two native instances
	/// to Module1.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct CopyHandle
	{
		/// <summary>
		/// Both pointers go to Module1.AssignCopy unchanged, so the caller must supply valid target
		/// and source addresses.
		/// </summary>
		[SpecialName]
		public unsafe static void AssignCopy(CopyHandle* target, CopyHandle* source)
		{
			Module1.AssignCopy(target, source);
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct MoveHandle
	{
		/// <summary>
		/// Like AssignCopy, this passes both pointers straight to Module1, here to AssignMove.
		/// </summary>
		[SpecialName]
		public unsafe static void AssignMove(MoveHandle* target, MoveHandle* source)
		{
			Module1.AssignMove(target, source);
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct SwapHandle
	{
		[SpecialName]
		public unsafe static void AssignSwap(SwapHandle* target, SwapHandle* source)
		{
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct AllocHandle
	{
		[SpecialName]
		public unsafe static void AssignAlloc(AllocHandle* target, AllocHandle* source)
		{
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct ReleaseHandle
	{
		[SpecialName]
		public unsafe static void AssignRelease(ReleaseHandle* target, ReleaseHandle* source)
		{
		}
	}

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct ResetHandle
	{
		[SpecialName]
		public unsafe static void AssignReset(ResetHandle* target, ResetHandle* source)
		{
		}
	}

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct ShareHandle
	{
		[SpecialName]
		public unsafe static void AssignShare(ShareHandle* target, ShareHandle* source)
		{
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct LockHandle
	{
		[SpecialName]
		public unsafe static void AssignLock(LockHandle* target, LockHandle* source)
		{
		}
	}

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct WeakHandle
	{
		[SpecialName]
		public unsafe static void AssignWeak(WeakHandle* target, WeakHandle* source)
		{
		}
	}
}

/// <summary>
/// The StructLayout Size of 29 bytes, not the single long field, sets how much room the struct
/// takes in memory, so native code can own the bytes past the field; the structs that follow use
/// the same pattern with their own sizes.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 29)]
[MiscellaneousBits(65)]
[UnsafeValueType]
[DebugInfoInPDB]
internal struct TableCursor
{
	private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 30)]
[MiscellaneousBits(65)]
internal struct PageLatch
{
	private long storage;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 31)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct RowBuffer
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct IndexKey
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 33)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct SortKey
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 34)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct LogSequence
{
	private long storage;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 35)]
internal struct NodeRef
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct FileHandleSlot
{
	private long storage;
}

[DebugInfoInPDB]
[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 37)]
[MiscellaneousBits(65)]
internal struct BufferPool
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct TransactionMark
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct CacheEntry
{
	private long storage;
}

[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct ChunkInfo
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct StreamPosition
{
	private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 42)]
internal struct SegmentMark
{
	private long storage;
}

[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 43)]
internal struct ScanState
{
	private long storage;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
internal struct QueueNode
{
	private long storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 46)]
[NativeCppClass]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct TreeNode
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 47)]
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct ColumnSlot
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct RowBookmark
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 62)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct KeyPrefix
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 64)]
[MiscellaneousBits(65)]
[UnsafeValueType]
[DebugInfoInPDB]
[NativeCppClass]
internal struct ValueSlot
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 66)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
internal struct PathNode
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 68)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct HeapSlot
{
	private long storage;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 70)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct ListNode
{
	private long storage;
}

/// <summary>
/// Same fixed-size pattern with an int field: the layout reserves 20 bytes even though only 4 are
/// declared.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct FlagSet
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct MaskSet
{
	private int storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct OffsetPair
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct TagSlot
{
	private int storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct MarkerSet
{
	private int storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct ExtentRef
{
	private int storage;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 12)]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct StampSet
{
	private int storage;
}

/// <summary>
/// Reserves 112 bytes for the outer map, while the nested MapEntry has its own 48-byte layout and
/// is public so it can be named from outside.
/// </summary>
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct ColumnMap
{
	private long storage;

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(65)]
	[CLSCompliant(false)]
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 48)]
	public struct MapEntry
	{
		private long storage;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 80)]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[UnsafeValueType]
[NativeCppClass]
internal struct Configuration
{
	private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct CriticalSection
{
	private long storage;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[StructLayout(LayoutKind.Sequential, Size = 216)]
[UnsafeValueType]
internal struct DbColumnInfo
{
	private long storage;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
[UnsafeValueType]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct DbDatabase
{
	private long storage;
}

[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
[DebugInfoInPDB]
internal struct DbErr
{
	private int storage;
}

[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 344)]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct DbPathInfo
{
	private long storage;
}

[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 440)]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct DbSession
{
	private long storage;
}

[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 200)]
[NativeCppClass]
[MiscellaneousBits(64)]
internal struct DbStorageGroup
{
	private long storage;

	[NativeCppClass]
	[UnsafeValueType]
	[DebugInfoInPDB]
	[CLSCompliant(false)]
	[MiscellaneousBits(65)]
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public struct DbProps
	{
		private long storage;
	}
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 128)]
[MiscellaneousBits(64)]
[NativeCppClass]
[UnsafeValueType]
internal struct DbTable
{
	private long storage;
}

[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct ObjectSlot
{
	private long storage;

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[MiscellaneousBits(65)]
	[DebugInfoInPDB]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct PrefixPart
	{
		private long storage;
	}
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct ObjectPair
{
	private long storage;

	[NativeCppClass]
	[DebugInfoInPDB]
	[CLSCompliant(false)]
	[MiscellaneousBits(65)]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct SuffixPart
	{
		private long storage;
	}
}

/// <summary>
/// Unlike its neighbours, the outer type sets no Size; only the nested Block fixes a 32-byte
/// layout.
/// </summary>
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct EDBMem
{
	[NativeCppClass]
	[MiscellaneousBits(65)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct Block
	{
		private long storage;
	}
}

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
	private long storage;

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[MiscellaneousBits(65)]
	[DebugInfoInPDB]
	[CLSCompliant(false)]
	public struct EHParameters
	{
		private long storage;
	}
}

/// <summary>
/// Public, unlike most of the native layouts here, so it can be used outside the assembly; its size
/// is fixed at 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[MiscellaneousBits(64)]
[DebugInfoInPDB]
public struct EWSPropManager
{
	private long storage;
}

/// <summary>
/// The 56-byte Size here is the figure SRowSetCreator passes to Module1.@new through sizeof before
/// constructing the builder in that memory.
/// </summary>
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[MiscellaneousBits(64)]
public struct EWSRowSetBuilder
{
	private long storage;
}

[StructLayout(LayoutKind.Sequential, Size = 200)]
[MiscellaneousBits(64)]
[NativeCppClass]
[DebugInfoInPDB]
internal struct EdbColumnMap
{
	private long storage;
}

namespace ManagedRemSrv
{
	/// <summary>
	/// Pairs a position index with a Hashtable of properties; the types of the keys and values are
	/// not fixed here.
	/// </summary>
	public class RecipientData
	{
		public int index;

		public Hashtable properties;
	}

	/// <summary>
	/// Describes one named property: a kind, a property set GUID, and either a numeric id or a
	/// string name, depending on which constructor built it.
	/// </summary>
	public class NamedPropertiesData
	{
		public NamedPropertyKind kind;

		public Guid propertysetguid;

		public int id;

		public string strdata;

		/// <summary>
		/// Sets only strdata among the identifiers, so id keeps its default of 0.
		/// </summary>
		public NamedPropertiesData(NamedPropertyKind knd, Guid gd, string str)
		{
			kind = knd;
			propertysetguid = gd;
			strdata = str;
		}

		/// <summary>
		/// Sets only the numeric id, so strdata stays null; readers should look at kind or at which
		/// field is set to tell the two forms apart.
		/// </summary>
		public NamedPropertiesData(NamedPropertyKind knd, Guid gd, int ID)
		{
			kind = knd;
			propertysetguid = gd;
			id = ID;
		}
	}

	/// <summary>
	/// Holds a definition next to both a single Value and an ArrayList Values; nothing in this
	/// class says which of the two is filled.
	/// </summary>
	public class MyExtendedProperty
	{
		public ExtendedPropertyDefinition Defn;

		public object Value;

		public ArrayList Values;
	}

	public class Utility
	{
		/// <summary>
		/// Copies size bytes from the native address into a managed array and returns them as
		/// Base64; for example 3 bytes become 4 Base64 characters. Size is cast to int to size the
		/// array, and data must point at least that many readable bytes.
		/// </summary>
		public unsafe static string GetBinary(void* data, ulong size)
		{
			byte[] buffer = new byte[(int)size];
			Marshal.Copy(new IntPtr(data), buffer, 0, buffer.Length);
			return Convert.ToBase64String(buffer);
		}

		/// <summary>
		/// Keeps the upper 16 bits of the tag; for example 0x1000001E shifted right by 16 gives
		/// 0x1000, which is 4096.
		/// </summary>
		public static int GetTag(uint proptag)
		{
			return (int)(proptag >> 16);
		}

		/// <summary>
		/// Looks only at the low 16 bits: 0x1000001E masked with 0xFFFF gives 0x1E, which is 30, so
		/// it returns ASCII_BODY; any other low half, including 0, returns UNICODE_BODY.
		/// </summary>
		public static BodyTextType GetType(uint proptag)
		{
			if ((proptag & 65535U) == 30U)
			{
				return BodyTextType.ASCII_BODY;
			}
			return BodyTextType.UNICODE_BODY;
		}
	}

	/// <summary>
	/// Plain bag of mailbox attributes with no logic; sizes and counts are longs and the logon and
	/// logoff times are DateTime values.
	/// </summary>
	public class MailBoxData
	{
		public string mailboxname;

		public string name;

		public string userprincipalname;

		public string primarysmtpaddress;

		public string DistinguishedName;

		public long mailboxsize;

		public long numberofitemsinmailbox;

		public DateTime lastlogontime;

		public DateTime lastlogofftime;

		public Guid replid_muid;

		public Guid exchangeguid;

		public string LegacyExchangeDN;

		public string DisplayName;

		public string Alias;

		public string ArchiveName;
	}

	/// <summary>
	/// Keeps one native builder in a static field, so every instance shares it: constructing a new
	/// SRowSetCreator replaces the pointer held before, and MoveFirst, MoveNext and DeleteBuilder
	/// all act on whichever builder was stored last.
	/// </summary>
	public class SRowSetCreator
	{
		/// <summary>
		/// Starts the shared pointer at null, so DeleteBuilder before any construction passes null
		/// to Module1.delete.
		/// </summary>
		static unsafe SRowSetCreator()
		{
			builder = null;
		}

		/// <summary>
		/// Allocates sizeof(EWSRowSetBuilder) bytes, which is 56, through Module1.@new. It then
		/// constructs the builder in that memory for the given row and column counts, which are
		/// reinterpreted as uint, so a negative count becomes a very large value.
		/// </summary>
		public unsafe SRowSetCreator(int rows, int cols)
		{
			EWSRowSetBuilder* ptr = (EWSRowSetBuilder*)Module1.@new((ulong)sizeof(EWSRowSetBuilder));
			bool constructed = false;
			try
			{
				// When allocation returns null, the builder is set to null and constructed is
				// still set true, so the finally block frees nothing.
				if (ptr != null)
				{
					builder = Module1.ConstructRowSetBuilder(ptr, (uint)rows, (uint)cols);
					constructed = true;
				}
				else
				{
					builder = null;
					constructed = true;
				}
			}
			finally
			{
				// constructed stays false only if ConstructRowSetBuilder throws; in that case the
				// raw allocation is deleted before the exception propagates.
				if (!constructed)
				{
					Module1.delete(ptr);
				}
			}
		}

		/// <summary>
		/// Returns the native result as a one-byte bool; the move acts on the shared builder, so it
		/// needs a constructed instance and no DeleteBuilder call since then.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveFirst()
		{
			return Module1.RowSetBuilderMoveFirst(builder);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool MoveNext()
		{
			return Module1.RowSetBuilderMoveNext(builder);
		}

		/// <summary>
		/// Static, so it frees the builder shared by all instances; resetting the field to null
		/// makes later calls to DeleteBuilder delete null instead of the same address again. It
		/// always returns 0.
		/// </summary>
		public unsafe static int DeleteBuilder()
		{
			Module1.delete(builder);
			builder = null;
			return 0;
		}

		/// <summary>
		/// Native memory owned by the class, not by any one instance; only the constructor sets it
		/// and only DeleteBuilder releases it.
		/// </summary>
		private unsafe static EWSRowSetBuilder* builder;
	}

	public class RowSetHelper
	{
		public static void GetSubFolderTable(FindFoldersResults results, IntPtr ptrptrsubfolders)
		{
		}

		public static IntPtr GetMsgStoresTable(uint flags, Guid defaultstoreDbId)
		{
			return IntPtr.Zero;
		}
	}

	public class FreeMemory
	{
		/// <summary>
		/// Treats the IntPtr as an _SRowSet pointer and gives it to Module1.FreeProws, so callers
		/// must pass a row set from the matching native allocator.
		/// </summary>
		public unsafe static void FreeRows(IntPtr ptr)
		{
			Module1.FreeProws((_SRowSet*)ptr.ToPointer());
		}
	}

	public class MessageData
	{
		public byte[] entryid;

		public string messageclass;

		public int flags;

		public long size;

		public string subject;

		public DateTime creationtime;

		public DateTime modificationtime;

		public int deletedon;

		public int objecttype;
	}

	public class MessageTableHandler
	{
		public MessageTableHandler()
		{
		}
	}

	public class SubFolderData
	{
		public byte[] entryid;

		public string displayname;

		public DateTime creationtime;

		public DateTime modificationtime;

		public int foldertype;
	}

	/// <summary>
	/// Builds its property definition array once per instance, in the constructor, and hands it out
	/// on request.
	/// </summary>
	public class SubFolderHandler
	{
		/// <summary>
		/// Five definitions in a fixed order: index 0 Binary, 1 and 2 SystemTime, 3 Integer and 4
		/// String. Each pairs a numeric property tag with its MAPI type. The types line up with
		/// SubFolderData's byte[], two DateTime, int and string fields.
		/// </summary>
		private void FillTags()
		{
			this.subfoldertags = new ExtendedPropertyDefinition[5];
			this.subfoldertags[0] = new ExtendedPropertyDefinition(4095, MapiPropertyType.Binary);
			this.subfoldertags[1] = new ExtendedPropertyDefinition(12295, MapiPropertyType.SystemTime);
			this.subfoldertags[2] = new ExtendedPropertyDefinition(12296, MapiPropertyType.SystemTime);
			this.subfoldertags[3] = new ExtendedPropertyDefinition(13825, MapiPropertyType.Integer);
			this.subfoldertags[4] = new ExtendedPropertyDefinition(12289, MapiPropertyType.String);
		}

		public SubFolderHandler()
		{
			this.FillTags();
		}

		/// <summary>
		/// Returns the same array object each time, so a caller that replaces an element changes
		/// what later callers on this instance see.
		/// </summary>
		public ExtendedPropertyDefinition[] SubFolderExtendedPropertyDefinitions()
		{
			return this.subfoldertags;
		}

		private ExtendedPropertyDefinition[] subfoldertags;
	}
}
