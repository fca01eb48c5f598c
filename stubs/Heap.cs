// Stand-in for the C++ heap (operator new / operator delete). Every native object whose address goes
// into a 4-byte word comes from here: one block that libc's mmap gives below 2 GB, carved into
// power-of-two blocks, each with an 8-byte header that holds its size class.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    private const long LowHeapAddress = 0x10000000;
    private const long LowHeapBytes = 0x10000000;
    private static byte* lowHeapNext;
    private static byte* lowHeapLimit;
    private static readonly byte*[] lowHeapFree = new byte*[32];

    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr mmap(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

    internal static void* @new(uint size)
    {
        if (lowHeapNext == null)
        {
            // PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE.
            IntPtr block = mmap((IntPtr)LowHeapAddress, (UIntPtr)(ulong)LowHeapBytes, 3, 0x4022, -1, IntPtr.Zero);
            if (block == (IntPtr)(-1) || (long)block + LowHeapBytes > int.MaxValue)
                throw new OutOfMemoryException("No memory below 2 GB for the C++ heap.");
            lowHeapNext = (byte*)block;
            lowHeapLimit = lowHeapNext + LowHeapBytes;
        }

        int sizeClass = 4;
        while ((1L << sizeClass) < size + 8L)
            sizeClass++;
        byte* header = lowHeapFree[sizeClass];
        if (header != null)
            lowHeapFree[sizeClass] = *(byte**)(header + 8);
        else
        {
            if (lowHeapLimit - lowHeapNext < (1L << sizeClass))
                throw new OutOfMemoryException("The C++ heap is full.");
            header = lowHeapNext;
            lowHeapNext += 1L << sizeClass;
        }

        *(int*)header = sizeClass;
        return header + 8;
    }

    internal static void delete(long address)
    {
        if (address == 0)
            return;
        byte* header = (byte*)address - 8;
        *(byte**)(header + 8) = lowHeapFree[*(int*)header];
        lowHeapFree[*(int*)header] = header;
    }
}
