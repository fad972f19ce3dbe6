// Stand-in for the interop types of the native runtime's own Object and Attribute classes, which
// the wrappers of 003_Il2CppSystem derive from.
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem;

public class Object(nint pointer) : Il2CppObjectBase(pointer);

public class Attribute(nint pointer) : Object(pointer);
