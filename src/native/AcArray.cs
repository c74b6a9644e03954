/*
 * Gives the native growable array its layout and the index-checked insert, remove, set and resize
 * operations that work on it in place.
 */
using System.Runtime.InteropServices;

// AcArray<T>: the growable array the native classes keep their lists in (length, then the items).
internal unsafe struct AcArray<T> where T : unmanaged
{
    /// <summary>
    /// Number of items in use; data holds room for at least this many.
    /// </summary>
    public int length;
    public T* data;
}

internal partial class Module1
{
    // AcArray::insertAt: 0..length; anything else is eInvalidIndex.
    internal static unsafe Acad.ErrorStatus insertAt<T>(AcArray<T>* a, int index, T item) where T : unmanaged
    {
        if (index < 0 || index > a->length)
            return Acad.ErrorStatus.eInvalidIndex;
        // Grows by exactly one item, then shifts the tail up; example: length 3, index 1 moves
        // items 2 and 1 to 3 and 2, then stores the item at 1.
        a->data = (T*)NativeMemory.Realloc(a->data, (nuint)((a->length + 1) * sizeof(T)));
        for (int i = a->length; i > index; i--)
            a->data[i] = a->data[i - 1];
        a->data[index] = item;
        a->length++;
        return Acad.ErrorStatus.eOk;
    }

    internal static unsafe Acad.ErrorStatus removeAt<T>(AcArray<T>* a, int index) where T : unmanaged
    {
        if (index < 0 || index >= a->length)
            return Acad.ErrorStatus.eInvalidIndex;
        // Shifts later items down over the removed one; the memory block is not shrunk.
        for (int i = index; i < a->length - 1; i++)
            a->data[i] = a->data[i + 1];
        a->length--;
        return Acad.ErrorStatus.eOk;
    }

    internal static unsafe Acad.ErrorStatus setAt<T>(AcArray<T>* a, int index, T item) where T : unmanaged
    {
        if (index < 0 || index >= a->length)
            return Acad.ErrorStatus.eInvalidIndex;
        a->data[index] = item;
        return Acad.ErrorStatus.eOk;
    }

    // AcArray::setLogicalLength: new items are zeroed (their defaults).
    internal static unsafe void setLogicalLength<T>(AcArray<T>* a, int length) where T : unmanaged
    {
        // Example: going from length 2 to 5 reallocates room for five items and zeroes items 2 to
        // 4; shrinking just drops the tail.
        a->data = (T*)NativeMemory.Realloc(a->data, (nuint)(length * sizeof(T)));
        if (length > a->length)
            NativeMemory.Clear(a->data + a->length, (nuint)((length - a->length) * sizeof(T)));
        a->length = length;
    }
}
