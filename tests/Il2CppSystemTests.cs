/*
 * Exercises the attribute wrappers against the in-process host, reading values back through their
 * properties both after construction and after setting backing fields directly, and checks the
 * character-limited text writer's cut-off, disposal and null check.
 */
using System;
using System.IO;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Diagnostics.CodeAnalysis;
using Serilog.Sinks.File;
using Xunit;

namespace Tests;

public class Il2CppSystemTests
{
    /// <summary>
    /// Copies element by element through the indexer, which bounds-checks each index and turns a
    /// zero native element into null.
    /// </summary>
    static string[] Read(Il2CppStringArray array)
    {
        var values = new string[array.Length];
        for (var i = 0; i < values.Length; i++)
            values[i] = array[i];
        return values;
    }

    [Fact]
    public void MemberNotNullReadsBackOneAndSeveralMembers()
    {
        Assert.Equal(["only"], Read(new MemberNotNullAttribute("only").Members));
        Assert.Equal(["a", " ", "c"], Read(new MemberNotNullAttribute("a", " ", "c").Members));
    }

    [Fact]
    public void MemberNotNullMembersIsNullForANullFieldAndThrowsOnAZeroPointer()
    {
        var attribute = new MemberNotNullAttribute("a", "b");
        attribute._Members_k__BackingField = null;
        Assert.Null(attribute.Members);

        Assert.Throws<NullReferenceException>(() => new MemberNotNullAttribute(IntPtr.Zero).Members);
    }

    [Fact]
    public void NotNullConstructorMakesANativeObject()
    {
        Assert.NotEqual(IntPtr.Zero, new NotNullAttribute().Pointer);
    }

    [Fact]
    public void NotNullIfNotNullReadsTheConstructorArgumentThenTheSetField()
    {
        var attribute = new NotNullIfNotNullAttribute("value");
        Assert.Equal("value", attribute.ParameterName);

        attribute._ParameterName_k__BackingField = "other";
        Assert.Equal("other", attribute.ParameterName);
    }

    [Fact]
    public void NotNullWhenReturnValueReadsTheFieldThroughTheNativeGetter()
    {
        // Skips the wrapper constructors and allocates a zeroed native object from the class
        // pointer the store holds once the wrapper's static constructor has looked it up.
        var attribute = new NotNullWhenAttribute(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr));
        attribute._ReturnValue_k__BackingField = true;
        Assert.True(attribute.ReturnValue);

        attribute._ReturnValue_k__BackingField = false;
        Assert.False(attribute.ReturnValue);
    }

    [Fact]
    public void CharacterCountLimitedTextWriterPassesUntilTheLimitThenDropsAWholeBlock()
    {
        var output = new StringWriter();
        var writer = new CharacterCountLimitedTextWriter(output, 6);
        writer.Write('a');
        writer.Write("bcd");
        writer.Write("efg");
        writer.Write('h');
        // With a limit of 6, 'a' and "bcd" bring the count to 4, and "efg" would reach 7, so it is
        // dropped whole; the expected "abcd" shows that 'h' is dropped too, though it would only
        // reach 5.
        Assert.Equal("abcd", output.ToString());
    }

    [Fact]
    public void CharacterCountLimitedTextWriterDisposesTheWrappedWriterAndRefusesNull()
    {
        var output = new StringWriter();
        new CharacterCountLimitedTextWriter(output, 10).Dispose();
        Assert.Throws<ObjectDisposedException>(() => output.Write('a'));

        Assert.Throws<ArgumentNullException>(() => new CharacterCountLimitedTextWriter(null, 10));
    }
}
