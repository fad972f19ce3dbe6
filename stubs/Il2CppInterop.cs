// Stand-in for the Il2CppInterop runtime library, which no package registry here serves: only the
// members that 003_Il2CppSystem's wrappers call, written from those callers. They hand on to the
// stand-in host runtime in NativeHost.cs.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static nint GetIl2CppClass(string assemblyName, string namespaceName, string className) => NativeHost.FindClass(assemblyName, namespaceName, className);

        /// <summary>
        /// Empty in this stub, unlike the IL2CPP runtime call, which runs the native class's static
        /// initialization.
        /// </summary>
        public static void il2cpp_runtime_class_init(nint nativeClass)
        {
        }

        public static nint GetIl2CppField(nint nativeClass, string fieldName) => NativeHost.FindField(nativeClass, fieldName);

        public static nint GetIl2CppMethodByToken(nint nativeClass, int token) => NativeHost.FindMethod(nativeClass, token);

        public static nint il2cpp_object_new(nint nativeClass) => NativeHost.NewObject(nativeClass);

        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** args, out nint exception)
        {
            exception = 0;
            try
            {
                return NativeHost.Invoke(method, obj, args);
            }
            catch (Exception managed)
            {
                exception = NativeHost.NewException(managed.Message);
                return 0;
            }
        }

        public static int il2cpp_field_get_offset(nint field) => NativeHost.FieldOffset(field);

        /// <summary>
        /// Stores the pointer directly in this stub, where the real call also runs the garbage
        /// collector's write barrier.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(nint obj, nint fieldAddress, nint value) => *(nint*)fieldAddress = value;

        public static nint il2cpp_object_unbox(nint obj) => obj + NativeHost.HeaderSize;

        public static nint ManagedStringToIl2Cpp(string value) => value == null ? 0 : NativeHost.NewString(value);

        public static string Il2CppStringToManaged(nint native) => native == 0 ? null : NativeHost.StringValue(native);

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj == null || obj.Pointer == 0 ? throw new NullReferenceException("The wrapper holds no native object.") : obj.Pointer;
    }

    /// <summary>
    /// Holds the native class of each wrapper type; the first use runs the wrapper's static
    /// constructor, which looks the class up.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;

        static Il2CppClassPointerStore() => RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
    }

    public class Il2CppException(nint exception) : Exception(NativeHost.ExceptionMessage(exception))
    {
        public static void RaiseExceptionIfNecessary(nint exception)
        {
            if (exception != 0)
                throw new Il2CppException(exception);
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>
        /// Makes a new wrapper on every call, even for a zero pointer, unlike Il2CppInterop's pool,
        /// which gives null for a zero pointer.
        /// </summary>
        public static T Get<T>(nint pointer) where T : Il2CppObjectBase => (T)Activator.CreateInstance(typeof(T), pointer);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase(nint pointer)
    {
        public nint Pointer { get; } = pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(nint pointer) : base(pointer)
        {
        }

        public Il2CppStringArray(string[] values) : base(NativeHost.NewStringArray(Array.ConvertAll(values, IL2CPP.ManagedStringToIl2Cpp)))
        {
        }

        public int Length => NativeHost.ArrayLength(Pointer);

        public string this[int index] =>
            (uint)index < (uint)Length ? IL2CPP.Il2CppStringToManaged(NativeHost.ArrayElement(Pointer, index)) : throw new IndexOutOfRangeException();
    }
}

namespace Il2CppInterop.Common.Attributes
{
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }
}
