// Stand-in for the Microsoft C++ standard library, C runtime and C++/CLI support types that GARLETORHelper's
// compiled code names. Opaque, except what GARLETORHelper reads: a std::vector is three pointers (first, last, end),
// a std::wstring a UTF-16 buffer with its length, a std::map a head node and a size.
namespace std
{
    // vector<wchar_t*>: the field names a caller passes.
    public unsafe struct vector_wchar_ptr { public char** first, last, end; }
    // wstring
    public unsafe struct wstring { public char* ptr; public ulong size; }
    // vector<wstring>: one row's values.
    public unsafe struct vector_wstring { public wstring* first, last, end; }
    // vector<vector<wstring>>: the rows.
    public unsafe struct vector_vector_wstring { public vector_wstring* first, last, end; }
    // map<wstring, wstring>: one row, field name to value.
    public unsafe struct map_wstring_wstring { public map_node* head; public ulong size; }
    // vector<map<wstring, wstring>>
    public unsafe struct vector_map_wstring_wstring { public map_wstring_wstring* first, last, end; }
    // The map's tree node; the head node has isnil set and its parent is the root.
    public unsafe struct map_node { public map_node* left, parent, right; public byte isnil; public wstring key, value; }
    public struct map_key { }
    public struct map_tree { }
    public struct map_tree_val { }
    public struct map_node_allocator { }
    public struct aw { }
    public struct list_node { }
    public struct wstring_allocator { }
    public struct wchar_allocator { }
    public struct bl { }
    /// <summary>
    /// Empty here; MSVC's string value holds a short-string buffer union, the size and the
    /// capacity.
    /// </summary>
    public struct wstring_val { public struct _Bxty { } }
    public struct any { }
    public struct _Ref_count_base { }
}

namespace msclr.interop.details
{
    public struct char_buffer { }
}

namespace CppImplementationDetails
{
    public struct __clr_placement_new_t { }
}

// gcroot<String^>: a GCHandle.
public struct gcroot { public System.IntPtr handle; }
public struct type_info { }
public struct __std_exception_data { }
public struct _s__ThrowInfo { }
public struct _EXCEPTION_POINTERS { }

public enum __scrt_native_startup_state { uninitialized }
