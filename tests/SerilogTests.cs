/*
 * Checks the string extension's blank test on null, empty, whitespace-only and padded text, and
 * that the reusable string writer appends spans, is emptied rather than closed by Dispose, and
 * takes writes afterwards.
 */
using System;
using Serilog.Extensions;
using Serilog.Rendering;
using Xunit;

namespace Tests;

public class SerilogTests
{
    [Fact]
    public void IsNullOrWhiteSpaceFindsOnlyBlankStrings()
    {
        Assert.True(((string)null).IsNullOrWhiteSpace());
        Assert.True("".IsNullOrWhiteSpace());
        Assert.True(" \t\n".IsNullOrWhiteSpace());
        Assert.False("a b".IsNullOrWhiteSpace());
        Assert.False("  text  ".IsNullOrWhiteSpace());
    }

    [Fact]
    public void ReusableStringWriterAppendsSpansAndStaysOpenAfterDispose()
    {
        var writer = new ReusableStringWriter();
        writer.Write("ab".AsSpan());
        writer.Write("cd".AsSpan());
        Assert.Equal("abcd", writer.ToString());

        writer.Dispose();
        Assert.Equal("", writer.ToString());
        writer.Write("new".AsSpan());
        Assert.Equal("new", writer.ToString());
    }
}
