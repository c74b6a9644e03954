using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The tests play the native modules that call these.
[assembly: InternalsVisibleTo("GARLETORAcDbCircuitryEntityMgd.Tests")]

// The standard-library code the compiler inlined into GARLETORHelper (vectors, wstrings, maps of the query results),
// over the layouts in stubs/MSVC, and the two that turn a query's table into them.
internal partial class Module1
{
	// Every row's values of the named fields, in their order; a field the rows lack gives an empty value.
	internal unsafe static void ExecuteVariantArray(DataTable dt, std.vector_wchar_ptr* astrField, std.vector_vector_wstring* ra)
	{
		// Each row adds one inner vector, which is empty when there are no fields.
		foreach (DataRow dr in dt.Rows)
		{
			std.vector_wstring row = default;
			// The field names are zero-terminated wide strings, read up to the terminator.
			for (char** f = GetData(astrField); f < astrField->last; f++)
				Push(&row, FieldValue(dr, new string(*f)));
			// The row is copied by its bytes, so ra now owns its strings.
			Push(ra, row);
		}
	}

	// Every row as a map of the named fields to their values.
	internal unsafe static void ExecuteVariantMap(DataTable dt, std.vector_wchar_ptr* astrField, std.vector_map_wstring_wstring* ra)
	{
		foreach (DataRow dr in dt.Rows)
		{
			std.map_wstring_wstring map = default;
			// Insert reads the head, so the head is set up first.
			InitMapHead((std.map_tree*)&map);
			for (char** f = GetData(astrField); f < astrField->last; f++)
				Insert(&map, NewString(new string(*f)), FieldValue(dr, new string(*f)));
			Push(ra, map);
		}
	}

	private unsafe static std.wstring FieldValue(DataRow dr, string field)
	{
		// A field matches a column only by exact equality of the names from GetColumnName.
		bool has = dr.Table.Columns.Cast<DataColumn>().Select(GetColumnName).Contains(field);
		// InvariantCulture keeps numbers and dates the same on every machine. DBNull becomes an
		// empty string.
		return NewString(has ? Convert.ToString(dr[field], CultureInfo.InvariantCulture) : "");
	}

	private unsafe static std.wstring NewString(string s)
	{
		ulong cap = (ulong)s.Length;
		char* p = AllocateStringBuffer(null, &cap);
		s.AsSpan().CopyTo(new Span<char>(p, s.Length));
		return new std.wstring { ptr = p, size = (ulong)s.Length };
	}

	// vector::push_back (the vector grows by half as MSVC's does; elements move by their bytes).
	private unsafe static void Push<T>(void* v, T x) where T : unmanaged
	{
		// The vector is three pointers: first, last and end of storage.
		T** p = (T**)v;
		// Full when last reaches end, including a default vector whose three pointers are null.
		if (p[1] == p[2])
		{
			// The capacity grows as 0→1, 1→2, 2→4, 4→7.
			long n = p[1] - p[0], cap = n + n / 2 + 1;
			// Realloc moves the elements by their bytes, so no element may point into the vector's
			// own storage.
			p[0] = (T*)NativeMemory.Realloc(p[0], (nuint)(cap * sizeof(T)));
			p[1] = p[0] + n;
			p[2] = p[0] + cap;
		}
		*p[1]++ = x;
	}

	internal unsafe static int wmemcmp(char* _First1, char* _First2, ulong _Count)
	{
		// Ordinal comparison of UTF-16 units. The count must fit in an int.
		return new ReadOnlySpan<char>(_First1, (int)_Count).SequenceCompareTo(new ReadOnlySpan<char>(_First2, (int)_Count));
	}

	// _Allocate_manually_vector_aligned
	internal unsafe static void* AllocateManuallyVectorAligned(ulong _Bytes) => @new(_Bytes);

	// _Xlen_string
	internal static void ThrowStringTooLong() => throw new InvalidOperationException("string too long");

	// ~any: nothing held here.
	internal unsafe static void ResetAny(std.any* p) { }

	// wstring(const wstring&), wstring(wstring&&), ~wstring
	internal unsafe static void CopyString(std.wstring* _Obj, std.wstring* p) => *_Obj = NewString(new string(p->ptr, 0, (int)p->size));

	/// <summary>
	/// The source is left empty, so destroying both frees the buffer only once.
	/// </summary>
	internal unsafe static void MoveString(std.wstring* _Obj, std.wstring* p)
	{
		*_Obj = *p;
		*p = default;
	}

	private unsafe static void DestroyString(std.wstring* p) => delete(p->ptr);

	// vector<wstring>(const vector&), ~vector
	internal unsafe static void CopyStringVector(std.vector_wstring* _Obj, std.vector_wstring* p)
	{
		*_Obj = default;
		// Each string is copied, so the two vectors own separate buffers.
		for (std.wstring* s = p->first; s < p->last; s++)
		{
			std.wstring c;
			CopyString(&c, s);
			Push(_Obj, c);
		}
	}

	internal unsafe static void DestroyStringVector(std.vector_wstring* p)
	{
		// The strings are freed before the array that holds them.
		for (std.wstring* s = p->first; s < p->last; s++)
			DestroyString(s);
		delete(p->first);
		*p = default;
	}

	private unsafe static bool Less(std.wstring* a, std.wstring* b)
	{
		// A shorter string that is a prefix sorts first, so "ab" < "abc".
		int c = CompareChars(a->ptr, b->ptr, Math.Min(a->size, b->size));
		return c < 0 || c == 0 && a->size < b->size;
	}

	// The map's head node: its own parent, left and right while the map is empty.
	internal unsafe static long AllocateHeadNode(std.map_node_allocator* p)
	{
		std.map_node* h = (std.map_node*)@new((ulong)sizeof(std.map_node));
		h->left = h->parent = h->right = h;
		// isnil marks the head, and every search stops on it.
		h->isnil = 1;
		return (long)h;
	}

	// lower_bound: the first node whose key is not less than the key, or the head.
	internal unsafe static std.map_node* LowerBound(std.map_node_allocator* p, long head, std.map_key* key)
	{
		std.map_node* r = (std.map_node*)head;
		// The root is the head's parent. In an empty map the loop never runs and the head is
		// returned.
		for (std.map_node* n = r->parent; n->isnil == 0;)
		{
			// When the node is less than the key, go right. Otherwise remember the node as the
			// best so far and go left.
			if (Less(&n->key, (std.wstring*)key))
				n = n->right;
			else
				n = (r = n)->left;
		}
		return r;
	}

	// map[key] = value: links a new node where the key belongs (the tree is not rebalanced).
	private unsafe static void Insert(std.map_wstring_wstring* m, std.wstring key, std.wstring value)
	{
		std.map_node* h = m->head, n = LowerBound((std.map_node_allocator*)m, (long)h, (std.map_key*)&key);
		// On an equal key the value is replaced. The new key and the old value are freed.
		if (n != h && !Less(&key, &n->key))
		{
			DestroyString(&key);
			DestroyString(&n->value);
			n->value = value;
			return;
		}
		std.map_node* x = (std.map_node*)@new((ulong)sizeof(std.map_node)), parent = h;
		// A new leaf's children point at the head, which stands for nil.
		x->left = x->right = h;
		x->isnil = 0;
		x->key = key;
		x->value = value;
		// Walks down from the root to the leaf where the key belongs. Equal keys were handled
		// above.
		for (std.map_node* c = h->parent; c != h; c = Less(&key, &c->key) ? c->left : c->right)
			parent = c;
		x->parent = parent;
		// The first node becomes the root, the smallest and the largest.
		if (parent == h)
			h->parent = h->left = h->right = x;
		else if (Less(&key, &parent->key))
			parent->left = x;
		else
			parent->right = x;
		// head->left and head->right track the smallest and largest nodes. The new node replaces
		// one only if it hangs on that node's outer side.
		if (h->left == parent && parent->left == x)
			h->left = x;
		if (h->right == parent && parent->right == x)
			h->right = x;
		m->size++;
	}

	// ~map: frees every node, then the head.
	internal unsafe static void DestroyTree(std.map_tree_val* p, std.map_node_allocator* t)
	{
		std.map_node* h = ((std.map_wstring_wstring*)p)->head;
		// The nodes are freed first, while the head still marks the leaves.
		EraseTree(h->parent);
		delete(h);
	}

	private unsafe static void EraseTree(std.map_node* n)
	{
		while (n->isnil == 0)
		{
			// Right subtrees recurse, and the left side is followed by the loop.
			EraseTree(n->right);
			// Taken before the node is freed.
			std.map_node* l = n->left;
			DestroyString(&n->key);
			DestroyString(&n->value);
			delete(n);
			n = l;
		}
	}
}
