/*
 * Provides marshaling helpers and conversions from raw buffers to text. StructPtr and
 * ArrayStructPtr each own one HGlobal block holding a marshaled struct or a contiguous array of
 * them. They convert implicitly to IntPtr for native calls and free the block in Dispose. The Str,
 * StrHex, StrArray and ByteArr extensions turn byte, char and ushort buffers into strings or
 * arrays. Their object overloads dispatch on exact runtime type to the typed overloads. ParsedStr
 * decodes UTF-8, strips NULs and escapes backslashes and quotes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Zalmenia.Display.Lib
{
    public static partial class Utils
    {
        public partial class StructPtr<T> : IDisposable
        {
            public IntPtr IntPtr { get;private set; }

            /// <summary>
            /// Each read copies a fresh T out of the block, so editing the returned value changes
            /// nothing until it is written back through Struct.
            /// </summary>
            public T Struct
            {
                get => Marshal.PtrToStructure<T>(IntPtr);
                set
                {
                    // The block is allocated on the first write when no constructor has made it.
                    if (IntPtr == IntPtr.Zero) IntPtr = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
                    // fDeleteOld is false, so memory referenced by the previous contents is not
                    // released before being overwritten.
                    Marshal.StructureToPtr(value!, IntPtr, false);
                }
            }

            public StructPtr()
            {
                // AllocHGlobal does not clear memory, so the block holds arbitrary bytes until
                // Struct is written.
                IntPtr = Marshal.AllocHGlobal(Marshal.SizeOf<T>());
            }

            /// <summary>
            /// IntPtr is still Zero here, so the setter allocates the block before copying st in.
            /// </summary>
            public StructPtr(T st) => Struct = st;

            public static implicit operator IntPtr(StructPtr<T> structPtr) => structPtr.IntPtr;

            public static implicit operator T(StructPtr<T> structPtr) => structPtr.Struct;

            /// <summary>
            /// IntPtr is reset to Zero, so a second call does nothing, and a later Struct write
            /// allocates a new block.
            /// </summary>
            public void Dispose()
            {
                if (IntPtr == IntPtr.Zero) return;
                Marshal.FreeHGlobal(IntPtr);
                IntPtr = IntPtr.Zero;
            }
        }

        public partial class ArrayStructPtr<T> : IDisposable
        {
            public IntPtr IntPtr { get; private set; }
            private uint size;

            /// <summary>
            /// For T = RECT (16 bytes) and size 3 this allocates 48 bytes, with element i at IntPtr
            /// + 16 * i; contents are uninitialized.
            /// </summary>
            public ArrayStructPtr(uint size)
            {
                this.size = size;
                IntPtr = Marshal.AllocHGlobal(Marshal.SizeOf<T>() * (int)size);
            }

            /// <summary>
            /// Reading copies the size elements out of unmanaged memory; writing frees the block
            /// and allocates one that holds the given array.
            /// </summary>
            public T[] ArrayStruct
            {
                get
                {
                    int elementSize = Marshal.SizeOf<T>();
                    T[] result = new T[size];
                    for (int i = 0; i < size; i++)
                        result[i] = Marshal.PtrToStructure<T>(IntPtr + i * elementSize);
                    return result;
                }
                set
                {
                    // Frees the old block first, so any pointer taken earlier from IntPtr no
                    // longer points at this data.
                    Dispose();
                    size = (uint)value.Length;
                    int elementSize = Marshal.SizeOf<T>();
                    IntPtr = Marshal.AllocHGlobal(elementSize * value.Length);
                    for (int i = 0; i < value.Length; i++)
                        Marshal.StructureToPtr(value[i]!, IntPtr + i * elementSize, false);
                }
            }

            public ArrayStructPtr(T[] arrayStruct) => ArrayStruct = arrayStruct;

            public static implicit operator IntPtr(ArrayStructPtr<T> arrayStructPtr) => arrayStructPtr.IntPtr;

            public static implicit operator T[](ArrayStructPtr<T> arrayStructPtr) => arrayStructPtr.ArrayStruct;

            public void Dispose()
            {
                if (IntPtr == IntPtr.Zero) return;
                Marshal.FreeHGlobal(IntPtr);
                IntPtr = IntPtr.Zero;
            }
        }

        /// <summary>
        /// ASCII decoding turns each byte above 0x7F into '?' before the char overload strips NULs.
        /// </summary>
        internal static string Str(this byte[] chars) => Str(Encoding.ASCII.GetChars(chars));

        /// <summary>
        /// Every NUL is dropped, not only trailing ones: {'A','\0','B','\0'} gives "AB".
        /// </summary>
        internal static string Str(this char[] chars)
        {
            StringBuilder str = new();
            foreach (char c in chars)
            {
                if (c == 0) continue;
                str.Append(c);
            }
            return str.ToString();
        }

        internal static string Str(this ushort[] chars) => Str(chars.Select(c => (char)c).ToArray());

        /// <summary>
        /// Joins elements with commas in brackets, e.g. [1,2,3]; for an empty list the length check
        /// keeps the lone '[' so the result is "[]".
        /// </summary>
        public static string Str<T>(this List<T> values)
        {
            if (values == null) return "null";
            StringBuilder strB = new();
            strB.Append('[');
            foreach (T value in values)
            {
                strB.Append(value).Append(',');
            }
            if (strB.Length > 1) strB.Remove(strB.Length - 1, 1);
            strB.Append(']');
            return strB.ToString();
        }

        /// <summary>
        /// Each entry becomes {"hMonitor":handle,"info":info.ToString()}, with the same null and
        /// trailing-comma handling as the generic overload.
        /// </summary>
        public static string Str(this List<(IntPtr hMonitor, Structs.MONITORINFOEX info)> result)
        {
            if (result == null) return "null";
            StringBuilder strB = new();
            strB.Append('[');
            foreach ((IntPtr hMonitor, Structs.MONITORINFOEX info) in result)
            {
                strB.Append($"{{\"hMonitor\":{hMonitor},\"info\":{info}}},");
            }
            if (strB.Length > 1) strB.Remove(strB.Length - 1, 1);
            strB.Append(']');
            return strB.ToString();
        }

        // 字节数组转换16进制字符串
        internal static string StrHex(this byte[] bytes)
        {
            StringBuilder sb = new();
            foreach (byte by in bytes)
            {
                sb.Append($"{by:X2}");
            }
            return sb.ToString();
        }

        // 字符数组转换16进制字符串
        internal static string StrHex(this char[] chars)
        {
            StringBuilder sb = new();
            foreach (char ch in chars)
            {
                sb.Append($"{(ushort)ch:X4}");
            }
            return sb.ToString();
        }

        // ushort数组转换16进制字符串
        internal static string StrHex(this ushort[] chars)
        {
            StringBuilder sb = new();
            foreach (ushort ch in chars)
            {
                sb.Append($"{ch:X4}");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Matches exact runtime types only; anything else falls back to ToString, and null gives
        /// an empty string rather than "null".
        /// </summary>
        public static string Str(this object obj)
        {
            if (obj == null) return string.Empty;
            Type type = obj.GetType();
            if (type == typeof(string)) return (string)obj;
            if (type == typeof(byte[])) return Str((byte[])obj);
            if (type == typeof(char[])) return Str((char[])obj);
            if (type == typeof(ushort[])) return Str((ushort[])obj);
            return obj.ToString() ?? string.Empty;
        }

        /// <summary>
        /// A string is returned unchanged, not hex-encoded.
        /// </summary>
        public static string StrHex(this object obj)
        {
            if (obj == null) return string.Empty;
            Type type = obj.GetType();
            if (type == typeof(string)) return (string)obj;
            if (type == typeof(byte[])) return StrHex((byte[])obj);
            if (type == typeof(char[])) return StrHex((char[])obj);
            if (type == typeof(ushort[])) return StrHex((ushort[])obj);
            return obj.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Returns the same byte[] instance, not a copy; any other type or null gives null.
        /// </summary>
        public static byte[] ByteArr(this object obj)
        {
            if (obj == null) return null;
            if (obj.GetType() == typeof(byte[])) return (byte[])obj;
            return null;
        }

        /// <summary>
        /// Converts jagged buffers row by row through the matching Str overload; unrecognized types
        /// and null give an empty array rather than null.
        /// </summary>
        public static string[] StrArray(this object obj)
        {
            if (obj == null) return Array.Empty<string>();
            Type type = obj.GetType();
            if (type == typeof(string[])) return (string[])obj;
            if (type == typeof(byte[][])) return ((byte[][])obj).Select(o => Str(o)).ToArray();
            if (type == typeof(char[][])) return ((char[][])obj).Select(o => Str(o)).ToArray();
            if (type == typeof(ushort[][])) return ((ushort[][])obj).Select(o => Str(o)).ToArray();
            return Array.Empty<string>();
        }

        /// <summary>
        /// Decodes as UTF-8, unlike Str(byte[]), which uses ASCII.
        /// </summary>
        public static string ParsedStr(this byte[] bytes) => Encoding.UTF8.GetChars(bytes).ParsedStr();


        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added for a quote is
        /// not doubled again: a"b\ becomes a\"b\\.
        /// </summary>
        public static string ParsedStr(this char[] chars) => chars.Str().Replace("\\", "\\\\").Replace("\"", "\\\"");
    }
}
