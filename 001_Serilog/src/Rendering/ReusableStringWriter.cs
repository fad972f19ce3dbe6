/*
 * A StringWriter whose Dispose empties its buffer without calling the base Dispose, so the same
 * instance can be written to again.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Serilog.Rendering;

sealed class ReusableStringWriter : StringWriter
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected sealed override void Dispose(bool disposing)
    {
        GetStringBuilder().Length = 0;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override void Write(ReadOnlySpan<char> buffer)
    {
        // Appends the span directly to the underlying builder rather than using the base overload.
        _ = GetStringBuilder().Append(buffer);
    }
}
