/*
 * Provides checked vector and iterator helpers that work on raw memory laid out as 32-bit words. A
 * vector holds its first pointer at +4, its used end at +8 and its allocation end at +12. An
 * iterator holds its owning container at +0 and its element pointer at +4, and bit-vector
 * iterators add a bit offset at +8. Constructors, comparisons and differences check for a missing
 * or mismatched owner and report it through the imported _invalid_parameter_noinfo, then carry on.
 * Copy and fill routines either move raw bytes with memmove_s or assign records one at a time
 * through AssignVector and AssignStatsLogLine, always into storage the caller supplies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	
	/// <summary>
	/// Imported CRT routine called by every failed check below; the code after each call still runs
	/// if it returns.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "_invalid_parameter_noinfo")]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void _invalid_parameter_noinfo();
	
	/// <summary>
	/// Imported bounded copy; the helpers below pass the same byte count as destination size and
	/// length and ignore the int it returns.
	/// </summary>
	[DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "memmove_s")]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int memmove_s(void* p0, uint p1, void* p2, uint p3);
	
	/// <summary>
	/// Builds an iterator at the vector's used end: the owner word is the vector itself and the
	/// pointer is the word at +8. The owner word is zeroed before the check and filled in only
	/// afterwards.
	/// </summary>
	internal static unsafe std.vector_string_iterator* VectorEnd(std.vector_string* vector, std.vector_string_iterator* iterator)
	{
		var last = (std.basic_string*)(*(int*)((byte*)vector + 8));
		*(int*)iterator = 0;
		// Only a first pointer lying past the used end is rejected; an empty vector, with both
		// words equal, passes.
		if ((uint)(*(int*)((byte*)vector + 4)) > (uint)last)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)vector;
		*(int*)((byte*)iterator + 4) = (int)last;
		return iterator;
	}
	/// <summary>
	/// Counts 4-byte slots from the word at +4 up to the word at +12, not +8, which VectorAt bounds
	/// against, so the two limits can differ. Example: +4 = 0x1000 and +12 = 0x1010 give 4.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_int* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		// A zero first pointer means no storage, so the result is 0 without reading +12.
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((byte*)vector + 12) - first >> 2);
		}
		return result;
	}
	/// <summary>
	/// Writes count copies of *value into consecutive 4-byte slots from ptr and returns the address
	/// just past them; vector is not read. Example: ptr 0x2000 and count 3 fill 0x2000, 0x2004 and
	/// 0x2008 and return 0x200C. Count 0 writes nothing and returns ptr.
	/// </summary>
	internal static unsafe int* UninitializedFill(std.vector_int* vector, int* ptr, uint count, int* value)
	{
		int* current = ptr;
		uint remaining = count;
		while (remaining > 0u)
		{
			*current = *value;
			remaining -= 1u;
			current = (int*)((byte*)current + 4);
		}
		// The result is computed from count rather than from the moved cursor; both give the same
		// address.
		return (int*)((byte*)ptr + (int)(count * 4u));
	}
	/// <summary>
	/// Same rule as the std.vector_int overload: 4-byte slots between +4 and +12, or 0 when +4 is
	/// zero.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_uint* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((byte*)vector + 12) - first >> 2);
		}
		return result;
	}
	/// <summary>
	/// Same fill loop as the int overload, for uint slots.
	/// </summary>
	internal static unsafe uint* UninitializedFill(std.vector_uint* vector, uint* ptr, uint count, uint* value)
	{
		uint* current = ptr;
		uint remaining = count;
		while (remaining > 0u)
		{
			*current = *value;
			remaining -= 1u;
			current = (uint*)((byte*)current + 4);
		}
		return (uint*)((byte*)ptr + (int)(count * 4u));
	}
	/// <summary>
	/// Element count between two iterators of one container, as (left pointer - right pointer)
	/// &gt;&gt; 2; negative when left comes first. Example: pointers 0x1010 and 0x1004 give 12
	/// &gt;&gt; 2 = 3. A zero owner or two different owners trigger the handler before the
	/// subtraction.
	/// </summary>
	internal static unsafe int IteratorDifference(std.ca* iterator, std.ca* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)right + 4) >> 2;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.ca* iterator, std.ca* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Copies a bit iterator's three words (owner, word pointer, bit offset) from right. The owner
	/// word is written last, after the null-owner check, so it stays 0 until pointer and offset are
	/// in place.
	/// </summary>
	internal static unsafe std.eb* CopyIterator(std.eb* iterator, std.fh* right)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = *(int*)((byte*)right + 4);
		*(int*)((byte*)iterator + 8) = *(int*)((byte*)right + 8);
		if (*(int*)right == 0)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = *(int*)right;
		return iterator;
	}
	/// <summary>
	/// Converts a bit iterator into an absolute bit number: whole 32-bit words from the storage
	/// start to the iterator's word, times 32, plus the offset at +8. Example: storage at 0x3000,
	/// iterator word 0x3008 and offset 5 give (8 &gt;&gt; 2) * 32 + 5 = 69.
	/// </summary>
	internal static unsafe uint BitIndex(std.fh* iterator)
	{
		var bit = (uint)(*(int*)((byte*)iterator + 8));
		// The word storage is a std.vector_uint located 4 bytes into the owner object.
		var vector = (std.vector_uint*)(*(int*)iterator + 4);
		var first = (uint*)(*(int*)((byte*)vector + 4));
		// Checks that the storage start does not lie past its used end before using it as the
		// base.
		if ((uint)first > (uint)(*(int*)((byte*)vector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		return (uint)((*(int*)((byte*)iterator + 4) - (int)first >> 2) * 32 + (int)bit);
	}
	/// <summary>
	/// Capacity in 980-byte records; integer division drops any partial record. Example: a +12
	/// minus +4 span of 1960 bytes gives 2.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_statslogline* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)((*(int*)((byte*)vector + 12) - first) / 980);
		}
		return result;
	}
	/// <summary>
	/// Makes a checked iterator for ptr inside container. ptr may be any address from first (+4) to
	/// the used end (+8) inclusive, so an end iterator is allowed. The owner word stays 0 until the
	/// check has run.
	/// </summary>
	internal static unsafe std.vector_statslogline_const_iterator* ConstructIterator(std.vector_statslogline_const_iterator* iterator, statslogline* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		// A null container, or a ptr outside +4..+8, triggers the handler; addresses are compared
		// as unsigned values.
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	/// <summary>
	/// Record count between two iterators: byte difference divided by 980, after the shared-owner
	/// check. Example: pointers 1960 bytes apart give 2.
	/// </summary>
	internal static unsafe int IteratorDifference(std.vector_statslogline_const_iterator* iterator, std.vector_statslogline_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((byte*)iterator + 4) - *(int*)((byte*)right + 4)) / 980;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_statslogline_const_iterator* iterator, std.vector_statslogline_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Same inclusive range check as the statslogline overload, for int elements.
	/// </summary>
	internal static unsafe std.vector_int_const_iterator* ConstructIterator(std.vector_int_const_iterator* iterator, int* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	/// <summary>
	/// Gives (left - right) &gt;&gt; 2 int elements after the owner check, as for std.ca.
	/// </summary>
	internal static unsafe int IteratorDifference(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) - *(int*)((byte*)right + 4) >> 2;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Same checked construction, with double elements.
	/// </summary>
	internal static unsafe std.vector_double_iterator* ConstructIterator(std.vector_double_iterator* iterator, double* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_double_const_iterator* iterator, std.vector_double_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Same checked construction; each std.vector_float element is 16 bytes, as CopyRange steps.
	/// </summary>
	internal static unsafe std.vector_vector_float_iterator* ConstructIterator(std.vector_vector_float_iterator* iterator, std.vector_float* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_vector_float_const_iterator* iterator, std.vector_vector_float_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// A bit iterator starts at bit 0 of word ptr, with boolVector as owner. Unlike the ranged
	/// constructors, ptr is not bounds-checked; only a null boolVector is tested.
	/// </summary>
	internal static unsafe std.vector_bool_iterator* ConstructIterator(std.vector_bool_iterator* iterator, uint* ptr, std.vector_bool* boolVector)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		*(int*)((byte*)iterator + 8) = 0;
		if (boolVector == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)boolVector;
		return iterator;
	}
	/// <summary>
	/// Reuses the const-iterator AdvanceIterator on the same memory, since both iterator kinds are
	/// built with one layout, and returns iterator for chaining.
	/// </summary>
	internal static unsafe std.vector_bool_iterator* AdvanceIterator(std.vector_bool_iterator* iterator, int offset)
	{
		AdvanceIterator((std.vector_bool_const_iterator*)iterator, offset);
		return iterator;
	}
	/// <summary>
	/// Bit distance: word difference times 32, adjusted by both offsets. Example: left word 0x3008
	/// offset 3 and right word 0x3000 offset 30 give (8 &gt;&gt; 2) * 32 - 30 + 3 = 37. No owner
	/// check is made.
	/// </summary>
	internal static unsafe int IteratorDifference(std.vector_bool_iterator* iterator, std.vector_bool_const_iterator* right)
	{
		return (*(int*)((byte*)iterator + 4) - *(int*)((byte*)right + 4) >> 2) * 32 - *(int*)((byte*)right + 8) + *(int*)((byte*)iterator + 8);
	}
	/// <summary>
	/// Clears only the first word of the iterator; nothing else is written.
	/// </summary>
	internal static unsafe std.fw* ConstructIterator(std.fw* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	internal static unsafe std.fx* ConstructIterator(std.fx* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	internal static unsafe uint VectorCapacity(std.vector_double* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			// 8-byte elements, measured to the word at +12 as for std.vector_int.
			result = (uint)(*(int*)((byte*)vector + 12) - first >> 3);
		}
		return result;
	}
	/// <summary>
	/// Same fill loop as the 4-byte overloads, stepping 8 bytes per double and returning ptr +
	/// count * 8.
	/// </summary>
	internal static unsafe double* UninitializedFill(std.vector_double* vector, double* ptr, uint count, double* value)
	{
		double* current = ptr;
		uint remaining = count;
		while (remaining > 0u)
		{
			*current = *value;
			remaining -= 1u;
			current = (double*)((byte*)current + 8);
		}
		return (double*)((byte*)ptr + (int)(count * 8u));
	}
	/// <summary>
	/// Capacity in 16-byte elements (&gt;&gt; 4) between +4 and +12.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_vector_float* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((byte*)vector + 12) - first >> 4);
		}
		return result;
	}
	/// <summary>
	/// Same 16-byte rule as the std.vector_vector_float overload.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_vector_uint* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)(*(int*)((byte*)vector + 12) - first >> 4);
		}
		return result;
	}
	/// <summary>
	/// Capacity in 176-byte elements; partial elements are dropped by integer division.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_weibullstorage* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)((*(int*)((byte*)vector + 12) - first) / 176);
		}
		return result;
	}
	/// <summary>
	/// Capacity in 28-byte elements. Example: a span of 84 bytes gives 3.
	/// </summary>
	internal static unsafe uint VectorCapacity(std.vector_string* vector)
	{
		var first = *(int*)((byte*)vector + 4);
		uint result;
		if (first == 0)
		{
			result = 0u;
		}
		else
		{
			result = (uint)((*(int*)((byte*)vector + 12) - first) / 28);
		}
		return result;
	}
	/// <summary>
	/// Returns uint.MaxValue whatever the vector holds.
	/// </summary>
	internal static unsafe uint VectorMaxSize(std.vector_bool* vector)
	{
		return uint.MaxValue;
	}
	/// <summary>
	/// Words needed for count bits, rounded up: 0 gives 0, 1 and 32 give 1, 33 gives 2. Counts
	/// within 31 of uint.MaxValue wrap in the addition and give 0.
	/// </summary>
	internal static uint WordsForBits(uint count)
	{
		return (count + 31u) >> 5;
	}
	/// <summary>
	/// Returns the address of element pos after checking it against the used size (+8 - +4)
	/// &gt;&gt; 2; with first 0, every pos fails. Example: first 0x1000 and used end 0x100C give
	/// size 3, so pos 2 returns 0x1008 and pos 3 triggers the handler.
	/// </summary>
	internal static unsafe uint* VectorAt(std.vector_uint* vector, uint pos)
	{
		var first = *(int*)((byte*)vector + 4);
		if (first == 0 || pos >= (uint)(*(int*)((byte*)vector + 8) - first >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (uint*)((int)(pos * 4u) + *(int*)((byte*)vector + 4));
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.ca* iterator, std.ca* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Returns the first storage word of the bit vector, found as in BitIndex and checked the same
	/// way.
	/// </summary>
	internal static unsafe uint* BitStorageStart(std.fh* iterator)
	{
		var vector = (std.vector_uint*)(*(int*)iterator + 4);
		var first = (uint*)(*(int*)((byte*)vector + 4));
		if ((uint)first > (uint)(*(int*)((byte*)vector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		return first;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.ce* iterator, std.ce* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_statslogline_const_iterator* iterator, std.vector_statslogline_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Const form of the double iterator constructor, writing the same two words after the same
	/// range check.
	/// </summary>
	internal static unsafe std.vector_double_const_iterator* ConstructIterator(std.vector_double_const_iterator* iterator, double* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_double_const_iterator* iterator, std.vector_double_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	internal static unsafe std.vector_vector_float_const_iterator* ConstructIterator(std.vector_vector_float_const_iterator* iterator, std.vector_float* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_vector_float_const_iterator* iterator, std.vector_vector_float_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Const counterpart of the bit-iterator constructor, with the same three words and the same
	/// null check.
	/// </summary>
	internal static unsafe std.vector_bool_const_iterator* ConstructIterator(std.vector_bool_const_iterator* iterator, uint* ptr, std.vector_bool* boolVector)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		*(int*)((byte*)iterator + 8) = 0;
		if (boolVector == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)boolVector;
		return iterator;
	}
	/// <summary>
	/// Same bit-distance formula as the mutable overload, with no owner check.
	/// </summary>
	internal static unsafe int IteratorDifference(std.vector_bool_const_iterator* iterator, std.vector_bool_const_iterator* right)
	{
		return (*(int*)((byte*)iterator + 4) - *(int*)((byte*)right + 4) >> 2) * 32 - *(int*)((byte*)right + 8) + *(int*)((byte*)iterator + 8);
	}
	internal static unsafe std.vector_vector_uint_iterator* ConstructIterator(std.vector_vector_uint_iterator* iterator, std.vector_uint* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_vector_uint_const_iterator* iterator, std.vector_vector_uint_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Same checked construction for 176-byte weibullstorage elements.
	/// </summary>
	internal static unsafe std.vector_weibullstorage_iterator* ConstructIterator(std.vector_weibullstorage_iterator* iterator, weibullstorage* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_weibullstorage_const_iterator* iterator, std.vector_weibullstorage_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	internal static unsafe std.vector_string_iterator* ConstructIterator(std.vector_string_iterator* iterator, std.basic_string* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEqual(std.vector_string_const_iterator* iterator, std.vector_string_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) != *(int*)((byte*)right + 4);
	}
	internal static unsafe std.ge* ConstructIterator(std.ge* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	internal static unsafe std.gf* ConstructIterator(std.gf* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	/// <summary>
	/// Same three-word setup as the vector_bool constructors, so BitIndex and BitStorageStart can
	/// read owner, word and offset from the result.
	/// </summary>
	internal static unsafe std.fh* ConstructIterator(std.fh* iterator, uint* ptr, std.vector_bool* boolVector)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		*(int*)((byte*)iterator + 8) = 0;
		if (boolVector == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)boolVector;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.ce* iterator, std.ce* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	internal static unsafe std.vector_vector_uint_const_iterator* ConstructIterator(std.vector_vector_uint_const_iterator* iterator, std.vector_uint* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_vector_uint_const_iterator* iterator, std.vector_vector_uint_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	internal static unsafe std.vector_weibullstorage_const_iterator* ConstructIterator(std.vector_weibullstorage_const_iterator* iterator, weibullstorage* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_weibullstorage_const_iterator* iterator, std.vector_weibullstorage_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	internal static unsafe std.vector_string_const_iterator* ConstructIterator(std.vector_string_const_iterator* iterator, std.basic_string* ptr, std._Container_base* container)
	{
		*(int*)iterator = 0;
		if (container == null || (uint)(*(int*)((byte*)container + 4)) > (uint)ptr || (uint)ptr > (uint)(*(int*)((byte*)container + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)iterator = (int)container;
		*(int*)((byte*)iterator + 4) = (int)ptr;
		return iterator;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEqual(std.vector_string_const_iterator* iterator, std.vector_string_const_iterator* right)
	{
		var owner = *(int*)iterator;
		if (owner == 0 || owner != *(int*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)iterator + 4) == *(int*)((byte*)right + 4);
	}
	/// <summary>
	/// Clears only the first word, as the other one-argument overloads do.
	/// </summary>
	internal static unsafe std.gg* ConstructIterator(std.gg* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	internal static unsafe std.gh* ConstructIterator(std.gh* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	internal static unsafe std.gi* ConstructIterator(std.gi* iterator)
	{
		*(int*)iterator = 0;
		return iterator;
	}
	/// <summary>
	/// Copies the floats in [first, last) to dest with memmove_s and returns dest plus the copied
	/// bytes. memmove_s copies as if through a temporary buffer, so dest may overlap the source in
	/// either direction.
	/// </summary>
	internal static unsafe float* CopyRange(float* first, float* last, float* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 2);
		int byteCount = count * 4;
		var result = (float*)((byte*)dest + byteCount);
		if (count > 0)
		{
			memmove_s(dest, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	/// <summary>
	/// Same byte copy into raw storage at ptr; vector is not read. The result is ptr plus the
	/// copied bytes.
	/// </summary>
	internal static unsafe float* UninitializedCopy(std.vector_float* vector, float* first, float* last, float* ptr)
	{
		var count = (uint)(((byte*)last - (byte*)first) >> 2);
		int byteCount = (int)count * 4;
		var result = (float*)((byte*)ptr + byteCount);
		if (count > 0u)
		{
			memmove_s(ptr, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	internal static unsafe double* CopyRange(double* first, double* last, double* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 3);
		int byteCount = count * 8;
		var result = (double*)((byte*)dest + byteCount);
		if (count > 0)
		{
			memmove_s(dest, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	/// <summary>
	/// Copies one 16-byte element at a time through AssignVector, front to back. A destination overlapping
	/// the source must therefore start at or before first. The result is fixed before the loop.
	/// </summary>
	internal static unsafe std.vector_float* CopyRange(std.vector_float* first, std.vector_float* last, std.vector_float* dest)
	{
		var result = (std.vector_float*)((byte*)dest + (int)(((byte*)last - (byte*)first) >> 4) * 16);
		std.vector_float* current = first;
		if (first != last)
		{
			int offset = (int)((byte*)dest - (byte*)first);
			do
			{
				AssignVector((std.vector_float*)((byte*)current + offset), current);
				current = (std.vector_float*)((byte*)current + 16);
			} while (current != last);
		}
		return result;
	}
	/// <summary>
	/// Identical to UninitializedCopy for floats: a plain byte move, which leaves the source bytes
	/// in place.
	/// </summary>
	internal static unsafe float* UninitializedMove(std.vector_float* vector, float* first, float* last, float* ptr)
	{
		var count = (uint)(((byte*)last - (byte*)first) >> 2);
		int byteCount = (int)count * 4;
		var result = (float*)((byte*)ptr + byteCount);
		if (count > 0u)
		{
			memmove_s(ptr, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	/// <summary>
	/// Stores *value into each float of [first, last); the loop stops only on equality, so last
	/// must be reachable from first in 4-byte steps.
	/// </summary>
	internal static unsafe void FillRange(float* first, float* last, float* value)
	{
		float* current = first;
		if (first != last)
		{
			do
			{
				*current = *value;
				current = (float*)((byte*)current + 4);
			} while (current != last);
		}
	}
	/// <summary>
	/// Copies [first, last) so that it ends at dest and returns the new start. Example: 3 floats
	/// and dest 0x4010 fill 0x4004 to 0x400F and return 0x4004. memmove_s keeps an overlapping
	/// right shift intact.
	/// </summary>
	internal static unsafe float* CopyBackward(float* first, float* last, float* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 2);
		int byteCount = count * 4;
		var start = (float*)((byte*)dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, first, (uint)byteCount);
		}
		return start;
	}
	/// <summary>
	/// Same memmove_s copy as the float overload, for ints.
	/// </summary>
	internal static unsafe int* CopyRange(int* first, int* last, int* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 2);
		int byteCount = count * 4;
		var result = (int*)((byte*)dest + byteCount);
		if (count > 0)
		{
			memmove_s(dest, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	internal static unsafe int* UninitializedCopy(std.vector_int* vector, int* first, int* last, int* ptr)
	{
		var count = (uint)(((byte*)last - (byte*)first) >> 2);
		int byteCount = (int)count * 4;
		var result = (int*)((byte*)ptr + byteCount);
		if (count > 0u)
		{
			memmove_s(ptr, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	internal static unsafe void FillRange(int* first, int* last, int* value)
	{
		int* current = first;
		if (first != last)
		{
			do
			{
				*current = *value;
				current = (int*)((byte*)current + 4);
			} while (current != last);
		}
	}
	/// <summary>
	/// Same end-aligned copy as the float CopyBackward, for ints.
	/// </summary>
	internal static unsafe int* CopyBackward(int* first, int* last, int* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 2);
		int byteCount = count * 4;
		var start = (int*)((byte*)dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, first, (uint)byteCount);
		}
		return start;
	}
	internal static unsafe uint* UninitializedCopy(std.vector_uint* vector, uint* first, uint* last, uint* ptr)
	{
		var count = (uint)(((byte*)last - (byte*)first) >> 2);
		int byteCount = (int)count * 4;
		var result = (uint*)((byte*)ptr + byteCount);
		if (count > 0u)
		{
			memmove_s(ptr, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
	internal static unsafe void FillRange(uint* first, uint* last, uint* value)
	{
		uint* current = first;
		if (first != last)
		{
			do
			{
				*current = *value;
				current = (uint*)((byte*)current + 4);
			} while (current != last);
		}
	}
	/// <summary>
	/// Same end-aligned copy as the float CopyBackward, for uints.
	/// </summary>
	internal static unsafe uint* CopyBackward(uint* first, uint* last, uint* dest)
	{
		var count = (int)(((byte*)last - (byte*)first) >> 2);
		int byteCount = count * 4;
		var start = (uint*)((byte*)dest - byteCount);
		if (count > 0)
		{
			memmove_s(start, (uint)byteCount, first, (uint)byteCount);
		}
		return start;
	}
	/// <summary>
	/// Forward copy of 980-byte records through AssignStatsLogLine, one record at a time.
	/// </summary>
	internal static unsafe statslogline* CopyRange(statslogline* first, statslogline* last, statslogline* dest)
	{
		// The result uses the whole-record byte count, rounded down to a multiple of 980.
		var result = (statslogline*)((byte*)dest + (int)(((byte*)last - (byte*)first) / 980 * 980));
		statslogline* current = first;
		if (first != last)
		{
			// Each destination record sits at a fixed byte offset from the current source record.
			int offset = (int)((byte*)dest - (byte*)first);
			do
			{
				AssignStatsLogLine((statslogline*)((byte*)current + offset), current);
				current = (statslogline*)((byte*)current + 980);
			} while (current != last);
		}
		return result;
	}
	/// <summary>
	/// Each record in [first, last) receives its own copy of *value through AssignStatsLogLine.
	/// </summary>
	internal static unsafe void FillRange(statslogline* first, statslogline* last, statslogline* value)
	{
		statslogline* current = first;
		if (first != last)
		{
			do
			{
				AssignStatsLogLine(current, value);
				current = (statslogline*)((byte*)current + 980);
			} while (current != last);
		}
	}
	/// <summary>
	/// Copies records from last back to first so the range ends at dest, which keeps an overlapping
	/// destination that starts after first intact. Example: two records and dest D copy last - 980
	/// to D - 980, then first to D - 1960, and return D - 1960.
	/// </summary>
	internal static unsafe statslogline* CopyBackward(statslogline* first, statslogline* last, statslogline* dest)
	{
		var result = (statslogline*)((byte*)dest - (int)(((byte*)last - (byte*)first) / 980 * 980));
		statslogline* current = last;
		if (first != last)
		{
			int offset = (int)((byte*)dest - (byte*)last);
			do
			{
				// Steps back before copying, because last is one past the final record.
				current = (statslogline*)((byte*)current - 980);
				AssignStatsLogLine((statslogline*)((byte*)current + offset), current);
			} while (current != first);
		}
		return result;
	}
	/// <summary>
	/// Byte copy of doubles into raw storage at ptr, returning ptr + count * 8; vector is not read.
	/// </summary>
	internal static unsafe double* UninitializedCopy(std.vector_double* vector, double* first, double* last, double* ptr)
	{
		var count = (uint)(((byte*)last - (byte*)first) >> 3);
		int byteCount = (int)count * 8;
		var result = (double*)((byte*)ptr + byteCount);
		if (count > 0u)
		{
			memmove_s(ptr, (uint)byteCount, first, (uint)byteCount);
		}
		return result;
	}
}
