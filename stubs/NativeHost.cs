// Stand-in for the host: a small in-process IL2CPP runtime, not the real one. Objects live in
// unmanaged memory as a header of two pointers (the class first) followed by their fields, and it
// holds the one native image that 003_Il2CppSystem's wrappers bind to. Memory is never collected.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime;

unsafe delegate nint NativeMethod(nint obj, void** args);

sealed class NativeClass
{
    public readonly Dictionary<string, nint> Fields = [];
    public readonly Dictionary<int, nint> Methods = [];
}

static unsafe class NativeHost
{
    public static readonly int HeaderSize = 2 * sizeof(nint);

    static readonly nint StringClass = Handle(new NativeClass());
    static readonly nint StringArrayClass = Handle(new NativeClass());
    static readonly nint BooleanClass = Handle(new NativeClass());
    static readonly nint ExceptionClass = Handle(new NativeClass());

    static readonly Dictionary<(string Assembly, string Namespace, string Name), nint> Image = [];

    static NativeHost()
    {
        const string assembly = "Serilog.Sinks.File.dll", ns = "System.Diagnostics.CodeAnalysis";
        Define(assembly, ns, "MemberNotNullAttribute", "<Members>k__BackingField",
            (100663423, (o, a) => *Slot(o)), // get_Members
            (100663424, (o, a) => Store(o, NewStringArray((nint)a[0]))), // .ctor(string)
            (100663425, (o, a) => Store(o, (nint)a[0]))); // .ctor(string[])
        Define(assembly, ns, "NotNullAttribute", null,
            (100663430, (o, a) => 0)); // .ctor()
        Define(assembly, ns, "NotNullIfNotNullAttribute", "<ParameterName>k__BackingField",
            (100663431, (o, a) => *Slot(o)), // get_ParameterName
            (100663432, (o, a) => Store(o, (nint)a[0]))); // .ctor(string)
        Define(assembly, ns, "NotNullWhenAttribute", "<ReturnValue>k__BackingField",
            (100663433, (o, a) => Box(*(bool*)Slot(o))), // get_ReturnValue, boxed
            (100663434, (o, a) => { *(bool*)Slot(o) = *(bool*)a[0]; return 0; })); // .ctor(bool)
    }

    static void Define(string assembly, string ns, string name, string field, params (int Token, NativeMethod Method)[] methods)
    {
        var nativeClass = new NativeClass();
        if (field != null)
            nativeClass.Fields[field] = Handle((object)HeaderSize);
        foreach (var (token, method) in methods)
            nativeClass.Methods[token] = Handle(method);
        Image[(assembly, ns, name)] = Handle(nativeClass);
    }

    static nint Handle(object info) => GCHandle.ToIntPtr(GCHandle.Alloc(info));

    static T Info<T>(nint handle) => (T)GCHandle.FromIntPtr(handle).Target;

    static nint* Slot(nint obj) => (nint*)(obj + HeaderSize);

    static nint Store(nint obj, nint value)
    {
        *Slot(obj) = value;
        return 0;
    }

    public static nint FindClass(string assembly, string ns, string name) => Image.GetValueOrDefault((assembly, ns, name));

    public static nint FindField(nint nativeClass, string name) => Info<NativeClass>(nativeClass).Fields.GetValueOrDefault(name);

    public static nint FindMethod(nint nativeClass, int token) => Info<NativeClass>(nativeClass).Methods.GetValueOrDefault(token);

    public static int FieldOffset(nint field) => Info<int>(field);

    public static nint New(nint nativeClass, int size)
    {
        var obj = (nint)NativeMemory.AllocZeroed((nuint)size);
        *(nint*)obj = nativeClass;
        return obj;
    }

    public static nint NewObject(nint nativeClass) => New(nativeClass, HeaderSize + Info<NativeClass>(nativeClass).Fields.Count * sizeof(nint));

    public static nint Invoke(nint method, nint obj, void** args)
    {
        if (method == 0)
            throw new MissingMethodException("The native image holds no such method.");
        return Info<NativeMethod>(method)(obj, args);
    }

    static nint Box(bool value)
    {
        var box = New(BooleanClass, HeaderSize + sizeof(bool));
        *(bool*)(box + HeaderSize) = value;
        return box;
    }

    public static nint NewStringArray(params nint[] strings)
    {
        // Puts the length right after the header and the elements after it, unlike an IL2CPP
        // array, which has a bounds pointer before the length, so only ArrayLength and
        // ArrayElement here read this layout.
        var array = New(StringArrayClass, HeaderSize + (strings.Length + 1) * sizeof(nint));
        *Slot(array) = strings.Length;
        strings.CopyTo(new Span<nint>(Slot(array) + 1, strings.Length));
        return array;
    }

    public static int ArrayLength(nint array) => (int)*Slot(array);

    public static nint ArrayElement(nint array, int index) => Slot(array)[1 + index];

    public static nint NewString(string value)
    {
        var native = New(StringClass, HeaderSize + sizeof(int) + value.Length * sizeof(char));
        *(int*)Slot(native) = value.Length;
        value.CopyTo(new Span<char>((byte*)Slot(native) + sizeof(int), value.Length));
        return native;
    }

    public static string StringValue(nint native) => new((char*)((byte*)Slot(native) + sizeof(int)), 0, *(int*)Slot(native));

    public static nint NewException(string message)
    {
        // Holds only the message string in its one field, unlike an IL2CPP exception object, where
        // the message is one of many fields and not the first.
        var exception = New(ExceptionClass, HeaderSize + sizeof(nint));
        *Slot(exception) = NewString(message);
        return exception;
    }

    public static string ExceptionMessage(nint exception) => StringValue(*Slot(exception));
}
