// Stand-in for the C++ standard library that the program is linked with: its records as the program's
// helpers read them (vectors are 16 bytes, words 1-3 first, last, end; a string is 28 bytes with a
// 16-byte buffer or a pointer at +4, size at +20, capacity at +24) and the members it calls.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace std
{
    internal struct _Iterator_base { }
    internal struct _Container_base { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct logic_error { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct runtime_error { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct basic_string { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_float { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_string { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_float { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_double { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_vector_uint { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_uint { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_weibullstorage { }
    [StructLayout(LayoutKind.Sequential, Size = 20)] internal struct vector_bool { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct vector_statslogline { }
    internal struct allocator_double { }
    internal struct allocator_vector_float { }
    internal struct allocator_vector_uint { }
    internal struct fa { }
    internal struct fb { }
    internal struct vector_double_iterator { }
    internal struct vector_vector_float_iterator { }
    internal struct ca { }
    internal struct vector_vector_uint_iterator { }
    internal struct vector_weibullstorage_iterator { }
    internal struct vector_string_iterator { }
    internal struct ce { }
    internal struct eb { }
    internal struct vector_bool_iterator { }
    internal struct vector_bool_const_iterator { }
    internal struct fh { }
    internal struct vector_statslogline_const_iterator { }
    internal struct vector_int_const_iterator { }
    internal struct fw { }
    internal struct fx { }
    internal struct vector_double_const_iterator { }
    internal struct vector_vector_float_const_iterator { }
    internal struct vector_vector_uint_const_iterator { }
    internal struct vector_weibullstorage_const_iterator { }
    internal struct vector_string_const_iterator { }
    internal struct ge { }
    internal struct gf { }
    internal struct gg { }
    internal struct gh { }
    internal struct gi { }
}

internal unsafe partial class Module1
{
    /// <summary>
    /// Neither Allocate overload checks that count times the element size fits in 32 bits, so a
    /// very large count wraps to a small block. The library's allocator throws in that case
    /// instead.
    /// </summary>
    internal static double* Allocate(std.allocator_double* allocator, uint count)
    {
        return (double*)@new(count * 8);
    }

    internal static std.vector_float* Allocate(std.allocator_vector_float* allocator, uint count)
    {
        return (std.vector_float*)@new(count * 16);
    }

    /// <summary>
    /// This throws a .NET InvalidOperationException. The C++ library's length check throws
    /// std::length_error with this message.
    /// </summary>
    internal static void ThrowLengthError()
    {
        throw new InvalidOperationException("vector<T> too long");
    }

    /// <summary>
    /// Destroys the vector&lt;float&gt; elements in [first, last).
    /// </summary>
    internal static void DestroyRange(uint first, int last, std.allocator_vector_float* allocator)
    {
        for (uint element = first; element != (uint)last; element += 16)
            DestroyVector((std.vector_float*)element);
    }

    /// <summary>
    /// Destroys the vector&lt;unsigned int&gt; elements in [first, last).
    /// </summary>
    internal static void DestroyRange(uint first, int last, std.allocator_vector_uint* allocator)
    {
        for (uint element = first; element != (uint)last; element += 16)
            delete(*((int*)element + 1));
    }

    internal static void TidyVector(std.vector_weibullstorage* vector)
    {
        TidyVector((int*)vector);
    }

    internal static void TidyVector(std.vector_string* vector)
    {
        uint first = (uint)(*((int*)vector + 1));
        for (uint element = first; element != (uint)*((int*)vector + 2); element += 28)
            DestroyString((std.basic_string*)element);
        TidyVector((int*)vector);
    }

    internal static void TidyVector(std.vector_statslogline* vector)
    {
        TidyVector((int*)vector);
    }

    /// <summary>
    /// vector&lt;float&gt; assignment: dest gets its own copy of source's elements.
    /// </summary>
    internal static std.vector_float* AssignVector(std.vector_float* dest, std.vector_float* source)
    {
        if (dest != source)
        {
            uint count = VectorSize(source);
            if ((*((int*)dest + 3) - *((int*)dest + 1) >> 2) < count)
            {
                DestroyVector(dest);
                int storage = (int)@new(count * 4);
                *((int*)dest + 1) = storage;
                *((int*)dest + 3) = storage + (int)count * 4;
            }

            *((int*)dest + 2) = (int)CopyRange((float*)*((int*)source + 1), (float*)*((int*)source + 2), (float*)*((int*)dest + 1));
        }

        return dest;
    }

    /// <summary>
    /// Bit iterator +=: the bit index moves by offset, carrying whole words into the word pointer.
    /// </summary>
    internal static std.vector_bool_const_iterator* AdvanceIterator(std.vector_bool_const_iterator* iterator, int offset)
    {
        int bit = *((int*)iterator + 2) + offset;
        *((int*)iterator + 1) += (bit >> 5) * 4;
        *((int*)iterator + 2) = bit & 31;
        return iterator;
    }

    internal static sbyte* CStr(std.basic_string* str)
    {
        if (*(uint*)((byte*)str + 24) >= 16)
            return (sbyte*)*(int*)((byte*)str + 4);
        return (sbyte*)((byte*)str + 4);
    }

    internal static std.basic_string* ConstructString(std.basic_string* str, string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        byte* buffer = (byte*)str + 4;
        *(int*)str = 0;
        *(int*)((byte*)str + 24) = 15;
        if (bytes.Length >= 16)
        {
            buffer = (byte*)@new((uint)bytes.Length + 1);
            *(int*)((byte*)str + 4) = (int)buffer;
            *(int*)((byte*)str + 24) = bytes.Length;
        }

        Marshal.Copy(bytes, 0, (IntPtr)buffer, bytes.Length);
        buffer[bytes.Length] = 0;
        *(int*)((byte*)str + 20) = bytes.Length;
        return str;
    }

    internal static void DestroyString(std.basic_string* str)
    {
        if (*(uint*)((byte*)str + 24) >= 16)
            delete(*(int*)((byte*)str + 4));
        *(int*)((byte*)str + 20) = 0;
        *(int*)((byte*)str + 24) = 15;
        *((byte*)str + 4) = 0;
    }

    internal static string StringValue(std.basic_string* str)
    {
        return Marshal.PtrToStringAnsi((IntPtr)CStr(str));
    }

    /// <summary>
    /// vector::push_back's room: a full vector moves its elements, which are all relocatable here,
    /// to storage twice as large. Returns the new last element, already counted.
    /// </summary>
    internal static void* PushBack(void* vector, int elementSize)
    {
        int* words = (int*)vector;
        if (words[2] == words[3])
        {
            int used = words[2] - words[1];
            // Capacity doubles here, with room for at least four elements. MSVC's vector grows by
            // half its current capacity, so capacities and the points where storage moves differ
            // from the library's.
            int capacity = Math.Max(used * 2, elementSize * 4);
            int storage = (int)@new((uint)capacity);
            if (used > 0)
                memmove_s((void*)storage, (uint)used, (void*)words[1], (uint)used);
            delete(words[1]);
            words[1] = storage;
            words[2] = storage + used;
            words[3] = storage + capacity;
        }

        words[2] += elementSize;
        return (void*)(words[2] - elementSize);
    }

    private static void TidyVector(int* words)
    {
        delete(words[1]);
        words[1] = words[2] = words[3] = 0;
    }
}
