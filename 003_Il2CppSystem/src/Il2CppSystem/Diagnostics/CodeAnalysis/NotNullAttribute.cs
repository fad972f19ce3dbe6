/*
 * Wraps a native attribute that carries no data: the static constructor caches its class and
 * parameterless constructor, and the managed constructor allocates the native object and runs that
 * constructor on it.
 */
namespace Il2CppSystem.Diagnostics.CodeAnalysis;

public sealed class NotNullAttribute : Attribute
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(201)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 137, RefRangeEnd = 338, XrefRangeStart = 137, XrefRangeEnd = 338, MetadataInitTokenRva = 0,
        MetadataInitFlagRva = 0)]
    public unsafe NotNullAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullAttribute>.NativeClassPtr))
    {
        System.IntPtr exc = default;
        // The constructor takes no arguments, so a null argument pointer is passed; any native
        // exception returns through exc and is rethrown below.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
            null, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static NotNullAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Serilog.Sinks.File.dll", "System.Diagnostics.CodeAnalysis",
            "NotNullAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullAttribute>.NativeClassPtr,
            100663430);
    }

    /// <summary>
    /// Wraps an existing native object without allocating it or invoking the native constructor.
    /// </summary>
    public NotNullAttribute(System.IntPtr pointer) : base(pointer)
    {
    }
}
