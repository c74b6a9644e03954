// Stand-in for the Microsoft C++ standard library, C runtime and C++/CLI support types that GARLETORHelper's
// compiled code names. Opaque, except what a job reads: a std::vector is three pointers (first, last, end),
// a std::wstring a UTF-16 buffer with its length, a std::map a head node and a size.
namespace std
{
    // vector<wchar_t*>: the field names a caller passes.
    public unsafe struct av { public char** first, last, end; }
    // wstring
    public unsafe struct au { public char* ptr; public ulong size; }
    // vector<wstring>: one row's values.
    public unsafe struct ax { public au* first, last, end; }
    // vector<vector<wstring>>: the rows.
    public unsafe struct ay { public ax* first, last, end; }
    // map<wstring, wstring>: one row, field name to value.
    public unsafe struct bv { public ce* head; public ulong size; }
    // vector<map<wstring, wstring>>
    public unsafe struct bu { public bv* first, last, end; }
    // The map's tree node; the head node has isnil set and its parent is the root.
    public unsafe struct ce { public ce* left, parent, right; public byte isnil; public au key, value; }
    public struct ck { }
    public struct bw { }
    public struct bx { }
    public struct ca { }
    public struct aw { }
    public struct ab { }
    public struct z { }
    public struct bg { }
    public struct bl { }
    public struct bm { public struct _Bxty { } }
    public struct any { }
    public struct _Ref_count_base { }
}

namespace msclr.interop.details
{
    public struct az { }
}

namespace c
{
    public struct __clr_placement_new_t { }
}

// gcroot<String^>: a GCHandle.
public struct cx { public System.IntPtr handle; }
public struct type_info { }
public struct __std_exception_data { }
public struct _s__ThrowInfo { }
public struct _EXCEPTION_POINTERS { }

public enum __scrt_native_startup_state { uninitialized }
