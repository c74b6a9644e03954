using System.Collections.Generic;

// GARLETOR's string array: how many strings, and the strings (UTF-16).
internal unsafe struct GARLETORStringArray
{
    public int length;
    public char** items;
}

internal partial class Module1
{
    internal static unsafe List<string> ConvertGARLETORStringArray2StringCollection(GARLETORStringArray* a)
    {
        List<string> list = new List<string>();
        // Each item must be a NUL-terminated UTF-16 string. A length of 0 or less gives an empty
        // list.
        for (int i = 0; i < a->length; i++) list.Add(new string(a->items[i]));
        return list;
    }
}
