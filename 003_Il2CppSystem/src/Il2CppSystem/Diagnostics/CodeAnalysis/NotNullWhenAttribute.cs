/*
 * Wraps a native attribute that holds one boolean. The static constructor caches the class, the
 * backing field and two methods. ReturnValue calls the native getter, while the backing-field
 * property reads and writes the bool directly in object memory.
 */
namespace Il2CppSystem.Diagnostics.CodeAnalysis;

public sealed class NotNullWhenAttribute : Attribute
{
    private static readonly nint NativeFieldInfoPtr__ReturnValue_k__BackingField;

    private static readonly nint NativeMethodInfoPtr_get_ReturnValue_Public_get_Boolean_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Boolean_0;

    static NotNullWhenAttribute()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Serilog.Sinks.File.dll", "System.Diagnostics.CodeAnalysis", "NotNullWhenAttribute");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr);
        NativeFieldInfoPtr__ReturnValue_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr,
            "<ReturnValue>k__BackingField");
        NativeMethodInfoPtr_get_ReturnValue_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
            Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr, 100663433);
        NativeMethodInfoPtr__ctor_Public_Void_Boolean_0 =
            Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<NotNullWhenAttribute>.NativeClassPtr, 100663434);
    }

    public unsafe bool ReturnValue
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default;
            // No arguments are passed, so the argument pointer is null.
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ReturnValue_Public_get_Boolean_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this),
                null, out exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The runtime returns a value-type result boxed, so the object is unboxed and its data
            // read as a bool.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
        }
    }

    /// <summary>
    /// Wraps an existing native object; no native constructor runs.
    /// </summary>
    public NotNullWhenAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reads the field straight from object memory at the runtime-reported offset instead of
    /// calling the getter.
    /// </summary>
    public unsafe bool _ReturnValue_k__BackingField
    {
        get
        {
            var fieldPointer =
                (System.IntPtr)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ReturnValue_k__BackingField));
            return *(bool*)fieldPointer;
        }

        // A bool holds no reference, so it is written in place without the write barrier that the
        // reference-field setters use.
        set
        {
            *(bool*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ReturnValue_k__BackingField)) =
                value;
        }
    }
}
