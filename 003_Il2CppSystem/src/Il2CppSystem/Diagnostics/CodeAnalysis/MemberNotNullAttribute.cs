/*
 * Wraps a native attribute object so managed code can build it and read its list of member names.
 * The static constructor resolves the native class, one field and three methods once and caches
 * their pointers, and every constructor and accessor below uses those pointers. Construction
 * allocates the native object first, then invokes the chosen native constructor on it. Reads
 * either call the native getter or go straight to the field's memory, and native exceptions come
 * back through an out pointer to be rethrown in managed code.
 */
namespace Il2CppSystem.Diagnostics.CodeAnalysis;

public sealed partial class MemberNotNullAttribute : Attribute
{
    private static readonly nint NativeFieldInfoPtr__Members_k__BackingField;

    private static readonly nint NativeMethodInfoPtr_get_Members_Public_get_Il2CppStringArray_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0;

    static MemberNotNullAttribute()
    {
        // The class pointer must be stored first, since class initialization and each field and
        // method lookup below take it as input; methods are resolved by metadata token, the field
        // by name.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Serilog.Sinks.File.dll", "System.Diagnostics.CodeAnalysis", "MemberNotNullAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__Members_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr, "<Members>k__BackingField");
        NativeMethodInfoPtr_get_Members_Public_get_Il2CppStringArray_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr, 100663423);
        NativeMethodInfoPtr__ctor_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr, 100663424);
        NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr, 100663425);
    }

    public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray Members
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(12)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 82, RefRangeEnd = 94, XrefRangeStart = 82, XrefRangeEnd = 94, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default;
            // No arguments are passed, so the argument pointer is null; a native exception is
            // reported through exc rather than unwinding through this call.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Members_Public_get_Il2CppStringArray_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer maps to null; otherwise the object pool supplies the managed wrapper
            // for the native array.
            return ret == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray>(ret);
        }
    }

    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1819740, XrefRangeEnd = 1819748, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe MemberNotNullAttribute(string member) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr))
    {
        System.IntPtr exc = default;
        var __args = stackalloc System.IntPtr[1];
        // The managed string is copied into a new native string, whose pointer fills the single
        // argument slot the native constructor expects.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(member);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The chained constructor allocates the native object first. Its native constructor then runs
    /// on it with the native array of members.
    /// </summary>
    public unsafe MemberNotNullAttribute(Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray members) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemberNotNullAttribute>.NativeClassPtr))
    {
        System.IntPtr exc = default;
        var __args = stackalloc System.IntPtr[1];
        // Unlike the conversion of this, this conversion does not reject null, so a null array
        // reaches the native constructor as a zero pointer.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(members);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Il2CppStringArray_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Copies the managed strings into a native array and chains to the array constructor. A call
    /// with exactly one string, such as new MemberNotNullAttribute("x"), binds to the string
    /// constructor instead, because C# prefers the normal form over the expanded params form; ("x",
    /// "y") builds a two-element native array.
    /// </summary>
    public MemberNotNullAttribute(params string[] members) : this(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray(members))
    {
    }

    /// <summary>
    /// Wraps an existing native object without allocating or running a native constructor; the
    /// other constructors reach it only after il2cpp_object_new has allocated one.
    /// </summary>
    public MemberNotNullAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the backing field directly in the object's memory at the offset the runtime
    /// reports, bypassing the native getter.
    /// </summary>
    public unsafe Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray _Members_k__BackingField
    {
        get
        {
            var fieldPointer = (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Members_k__BackingField));
            var ret = *(System.IntPtr*)fieldPointer;
            // As with Members, zero becomes null and any other pointer gets a pooled wrapper.
            return ret == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray>(ret);
        }

        set
        {
            var from = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The reference is stored through the runtime's write barrier so the garbage collector
            // registers it; a null value is stored as a zero pointer.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(from, (System.IntPtr)((byte*)from + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Members_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
