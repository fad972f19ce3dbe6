/*
 * Wraps a native attribute that holds one parameter name as a string. The static constructor
 * caches the class, the backing field and two methods. The constructor allocates the native object
 * and hands the name to the native constructor, and ParameterName reads it back through the native
 * getter. The backing-field property instead touches the field's memory directly, and every read
 * or write converts the string between managed and native form.
 */
namespace Il2CppSystem.Diagnostics.CodeAnalysis;

public sealed class NotNullIfNotNullAttribute : Attribute
{
    private static readonly nint NativeFieldInfoPtr__ParameterName_k__BackingField;

    private static readonly nint NativeMethodInfoPtr_get_ParameterName_Public_get_String_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    static NotNullIfNotNullAttribute()
    {
        // Must be set before class initialization and the lookups below, which all take this class
        // pointer.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Serilog.Sinks.File.dll", "System.Diagnostics.CodeAnalysis",
            "NotNullIfNotNullAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__ParameterName_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr,
            "<ParameterName>k__BackingField");
        NativeMethodInfoPtr_get_ParameterName_Public_get_String_0 =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr, 100663431);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr,
            100663432);
    }

    public unsafe string ParameterName
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 82, RefRangeEnd = 94, XrefRangeStart = 82, XrefRangeEnd = 94, MetadataInitTokenRva = 0,
            MetadataInitFlagRva = 0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default;
            // No arguments are passed, so the argument pointer is null.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ParameterName_Public_get_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
                null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native string is converted to a managed string; a zero pointer gives null.
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(ret);
        }
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(23)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 37695, RefRangeEnd = 37718, XrefRangeStart = 37695, XrefRangeEnd = 37718, MetadataInitTokenRva = 0,
        MetadataInitFlagRva = 0)]
    public unsafe NotNullIfNotNullAttribute(string parameterName) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullIfNotNullAttribute>.NativeClassPtr))
    {
        System.IntPtr exc = default;
        var __args = stackalloc System.IntPtr[1];
        // The name is copied to a native string, the only entry in the one-slot argument array.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(parameterName);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
            (void**)__args, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object; no allocation or native constructor call happens here.
    /// </summary>
    public NotNullIfNotNullAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Accesses the backing field in object memory at the runtime-reported offset, without calling
    /// the native getter.
    /// </summary>
    public unsafe string _ParameterName_k__BackingField
    {
        get
        {
            var fieldPointer = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ParameterName_k__BackingField));
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(System.IntPtr*)fieldPointer);
        }

        set
        {
            var from = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Each assignment creates a new native string from value and stores it through the
            // write barrier so the garbage collector tracks the reference.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(from, (System.IntPtr)((byte*)from + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ParameterName_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
