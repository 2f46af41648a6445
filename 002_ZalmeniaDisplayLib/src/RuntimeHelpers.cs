namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// net48 has no RuntimeHelpers.GetSubArray, which the compiler calls for an array range such
    /// as buffer[a..b].
    /// </summary>
    internal static class RuntimeHelpers
    {
        public static T[] GetSubArray<T>(T[] array, Range range)
        {
            var (offset, length) = range.GetOffsetAndLength(array.Length);
            var result = new T[length];
            Array.Copy(array, offset, result, 0, length);
            return result;
        }
    }
}
