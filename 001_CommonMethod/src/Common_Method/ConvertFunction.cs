using System;
using System.Runtime.InteropServices;

namespace Common_Method
{
    public static class ConvertFunction
    {
        /// <summary>
        /// Reads a structure of the given type from bytes, starting at offset. The bytes must hold
        /// at least the marshaled size of the type from offset on.
        /// </summary>
        public static object ByteArrayToStructure(byte[] bytes, Type type, int offset = 0)
        {
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return Marshal.PtrToStructure(new IntPtr(handle.AddrOfPinnedObject().ToInt64() + offset), type);
            }
            finally
            {
                handle.Free();
            }
        }

        /// <summary>
        /// Writes the marshaled form of obj to the start of bytes, which must be at least that
        /// size.
        /// </summary>
        public static void StructureToByteArray(object obj, ref byte[] bytes)
        {
            int size = Marshal.SizeOf(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Swaps the byte order. For example, 0x1234 gives 0x3412.
        /// </summary>
        public static UInt16 ReverseBytes(UInt16 value)
        {
            return (UInt16)((value >> 8) | (value << 8));
        }

        /// <summary>
        /// Swaps the byte order. For example, 0x12345678 gives 0x78563412.
        /// </summary>
        public static UInt32 ReverseBytes(UInt32 value)
        {
            return (value >> 24) | ((value >> 8) & 0x0000FF00) |
                   ((value << 8) & 0x00FF0000) | (value << 24);
        }

        /// <summary>
        /// Copies one row of count 1-bit pixels, most significant bit first, in reverse order:
        /// pixel i of dst is pixel count - 1 - i of src. dst must be zeroed.
        /// </summary>
        public static void ReverseBits(byte[] src, int srcIndex, byte[] dst, int dstIndex, int count)
        {
            for (int i = 0; i < count; i++)
            {
                int j = count - 1 - i;
                if (0 != (src[srcIndex + (j >> 3)] & (0x80 >> (j & 7))))
                    dst[dstIndex + (i >> 3)] |= (byte)(0x80 >> (i & 7));
            }
        }
    }
}
