// Layout stand-in for the native string: the 32-bit MSVC std::string (24 bytes, inline text or
// a pointer to the heap text at offset 0, capacity at offset 20) as
// NoDecompiled.ConvertToManagedString reads it through a pointer. It holds no members.
using System.Runtime.InteropServices;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct basic_string
    {
    }
}
