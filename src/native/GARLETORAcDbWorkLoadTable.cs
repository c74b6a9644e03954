/*
 * Keeps a workload table as a block reference that owns a growable array of rows, each a native
 * wide string naming a ration, plus flags and text settings for drawing. Rows come in through
 * addRow, one at a time or from another table through AddTable, which can skip rations already
 * present. ResetData frees each row's string and empties the array. CreateNewBlockTableRecord
 * turns the title and rows into text and border lines in a new block table record and points the
 * reference at it. Rows, title and font settings must therefore be in place before that call for
 * the drawing to show them.
 */
using System.Runtime.InteropServices;

// A row of a workload table: its ration (quota item) name.
internal unsafe struct CWorkLoadRowInfo
{
    /// <summary>
    /// rationName is a native string owned by the row; DestroyWorkLoadRowInfo frees it with
    /// Marshal.FreeHGlobal.
    /// </summary>
    public char* rationName;
}

// A workload table, drawn as a block: its rows, its output switches and its text.
internal unsafe struct GARLETORAcDbWorkLoadTable
{
    public AcDbBlockReference @base;
    public AcArray<CWorkLoadRowInfo> rows;
    public int isHorTable;
    public int outRationNumber;
    public int notOutTypeHead;
    public int notOutEmptyCol;
    public int notOutOldCol;
    public char* tableName;
    public double borderLineThick;
    public short colorMark;
    public double fontWidthFactor;
    public double fontHeight;
    public char* title;

    internal static AcRxObject* pseudoConstructor()
    {
        GARLETORAcDbWorkLoadTable* p = Module1.rxNew<GARLETORAcDbWorkLoadTable>();
        // colorMark starts at 256, fontWidthFactor at 0.7 and fontHeight at 3.0; these set the
        // colour, text size and cell size of every cell CreateNewBlockTableRecord draws.
        p->colorMark = 256;
        p->fontWidthFactor = 0.7;
        p->fontHeight = 3.0;
        return (AcRxObject*)p;
    }

    internal static void addRow(GARLETORAcDbWorkLoadTable* p, string rationName) =>
        Module1.insertAt(&p->rows, p->rows.length, new CWorkLoadRowInfo { rationName = Module1.NativeString(rationName) });

    internal static bool hasRow(GARLETORAcDbWorkLoadTable* p, string rationName)
    {
        for (int i = 0; i < p->rows.length; i++)
            if (new string(p->rows.data[i].rationName) == rationName) return true;
        return false;
    }
}

internal partial class Module1
{
    // CWorkLoadRowInfo's destructor: frees what the row holds.
    internal static unsafe void DestroyWorkLoadRowInfo(CWorkLoadRowInfo* r)
    {
        // Nulling the pointer after the free leaves the row holding no address of a released
        // string.
        Marshal.FreeHGlobal((System.IntPtr)r->rationName);
        r->rationName = null;
    }

    // A copy of a row, for a WorkLoadRowInfo to own.
    internal static unsafe CWorkLoadRowInfo* CopyRowInfo(GARLETORAcDbWorkLoadTable* p, int i)
    {
        // The copy gets a new native string rather than the table's pointer, so it stays valid
        // after ResetData frees the table's rows; the caller owns it.
        CWorkLoadRowInfo* r = (CWorkLoadRowInfo*)@new((ulong)sizeof(CWorkLoadRowInfo));
        r->rationName = NativeString(new string(p->rows.data[i].rationName));
        return r;
    }

    internal static unsafe int RowCount(GARLETORAcDbWorkLoadTable* p) => p->rows.length;

    // Takes in another table's rows: all of them, or with bUnion only those whose ration this table has not got.
    internal static unsafe void GARLETORAcDbWorkLoadTable_AddTable(GARLETORAcDbWorkLoadTable* p, GARLETORAcDbWorkLoadTable* other, int bUnion)
    {
        // n is read once before the loop, so when other is p itself the rows appended during the
        // loop are not visited again; with bUnion set, that self case adds nothing.
        int n = other->rows.length;
        for (int i = 0; i < n; i++)
        {
            string name = new string(other->rows.data[i].rationName);
            // bUnion is an int flag. 0 copies every row, duplicates included. Any other value
            // skips names already in p, including names added earlier in this same loop, so
            // repeats inside other collapse to one row too.
            if (bUnion == 0 || !GARLETORAcDbWorkLoadTable.hasRow(p, name)) GARLETORAcDbWorkLoadTable.addRow(p, name);
        }
    }

    internal static unsafe void GARLETORAcDbWorkLoadTable_ResetData(GARLETORAcDbWorkLoadTable* p)
    {
        for (int i = 0; i < p->rows.length; i++) DestroyWorkLoadRowInfo(&p->rows.data[i]);
        // Setting length to 0 keeps the array's storage for the next rows; only the strings are
        // freed.
        p->rows.length = 0;
    }

    /// <summary>
    /// HasData is derived from the row count as 1 or 0, not stored.
    /// </summary>
    internal static unsafe int GARLETORAcDbWorkLoadTable_HasData_get(GARLETORAcDbWorkLoadTable* p) => p->rows.length > 0 ? 1 : 0;
    internal static unsafe int GARLETORAcDbWorkLoadTable_IsHorTable_get(GARLETORAcDbWorkLoadTable* p) => p->isHorTable;
    internal static unsafe void GARLETORAcDbWorkLoadTable_IsHorTable_set(GARLETORAcDbWorkLoadTable* p, int v) => p->isHorTable = v;
    internal static unsafe int GARLETORAcDbWorkLoadTable_OutRationNumber_get(GARLETORAcDbWorkLoadTable* p) => p->outRationNumber;
    internal static unsafe void GARLETORAcDbWorkLoadTable_OutRationNumber_set(GARLETORAcDbWorkLoadTable* p, int v) => p->outRationNumber = v;
    internal static unsafe int GARLETORAcDbWorkLoadTable_NotOutTypeHead_get(GARLETORAcDbWorkLoadTable* p) => p->notOutTypeHead;
    internal static unsafe void GARLETORAcDbWorkLoadTable_NotOutTypeHead_set(GARLETORAcDbWorkLoadTable* p, int v) => p->notOutTypeHead = v;
    internal static unsafe int GARLETORAcDbWorkLoadTable_NotOutEmptyCol_get(GARLETORAcDbWorkLoadTable* p) => p->notOutEmptyCol;
    internal static unsafe void GARLETORAcDbWorkLoadTable_NotOutEmptyCol_set(GARLETORAcDbWorkLoadTable* p, int v) => p->notOutEmptyCol = v;
    internal static unsafe int GARLETORAcDbWorkLoadTable_NotOutOldCol_get(GARLETORAcDbWorkLoadTable* p) => p->notOutOldCol;
    internal static unsafe void GARLETORAcDbWorkLoadTable_NotOutOldCol_set(GARLETORAcDbWorkLoadTable* p, int v) => p->notOutOldCol = v;
    internal static unsafe char** GARLETORAcDbWorkLoadTable_TableName_get(GARLETORAcDbWorkLoadTable* p) => &p->tableName;
    internal static unsafe double GARLETORAcDbWorkLoadTable_BorderLineThick_get(GARLETORAcDbWorkLoadTable* p) => p->borderLineThick;
    internal static unsafe void GARLETORAcDbWorkLoadTable_BorderLineThick_set(GARLETORAcDbWorkLoadTable* p, double v) => p->borderLineThick = v;
    internal static unsafe short GARLETORAcDbWorkLoadTable_ColorMark_get(GARLETORAcDbWorkLoadTable* p) => p->colorMark;
    internal static unsafe void GARLETORAcDbWorkLoadTable_ColorMark_set(GARLETORAcDbWorkLoadTable* p, short v) => p->colorMark = v;
    internal static unsafe double GARLETORAcDbWorkLoadTable_FontWidthFactor_get(GARLETORAcDbWorkLoadTable* p) => p->fontWidthFactor;
    internal static unsafe void GARLETORAcDbWorkLoadTable_FontWidthFactor_set(GARLETORAcDbWorkLoadTable* p, double v) => p->fontWidthFactor = v;
    internal static unsafe double GARLETORAcDbWorkLoadTable_FontHeight_get(GARLETORAcDbWorkLoadTable* p) => p->fontHeight;
    internal static unsafe void GARLETORAcDbWorkLoadTable_FontHeight_set(GARLETORAcDbWorkLoadTable* p, double v) => p->fontHeight = v;
    internal static unsafe char** GARLETORAcDbWorkLoadTable_Title_get(GARLETORAcDbWorkLoadTable* p) => &p->title;

    // The table drawn as a block of its own, in the table's database: the title at its head, then a framed cell per
    // row with its ration name, down the table, or across it when it is horizontal; the table then refers to the block.
    internal static unsafe void GARLETORAcDbWorkLoadTable_CreateNewBlockTableRecord(GARLETORAcDbWorkLoadTable* p)
    {
        // The record is created in the same database that holds the table's own object.
        AcDbBlockTableRecord* record = AcDbBlockTableRecord.create(p->@base.ent.obj.id.Database);
        int n = p->rows.length;
        bool hor = p->isHorTable != 0;
        // h is the cell height, twice the font height; w starts as the title's character count and
        // is raised to the longest ration name.
        double h = 2 * p->fontHeight, w = new string(p->title).Length;
        for (int i = 0; i < n; i++) w = System.Math.Max(w, new string(p->rows.data[i].rationName).Length);
        // Character counts become drawing units as count·fontHeight·fontWidthFactor plus one
        // fontHeight of margin. For example, a longest text of 10 characters at the defaults gives
        // 10·3.0·0.7 + 3.0 = 24 wide, with cells 6 high.
        w = w * p->fontHeight * p->fontWidthFactor + p->fontHeight;
        // The title cell sits at the origin. In a horizontal table it spans every row's column,
        // with at least one so an empty table still gets a full title cell; in a vertical table it
        // is one column wide.
        DrawWorkLoadCell(record, p, 0, 0, hor ? System.Math.Max(n, 1) * w : w, h, p->title);
        for (int i = 0; i < n; i++)
            DrawWorkLoadCell(record, p, hor ? i * w : 0, hor ? -h : -(i + 1) * h, w, h, p->rows.data[i].rationName);
        // The reference is pointed at the record only after every cell has been appended to it.
        p->@base.blockTableRecord = record->obj.id;
    }

    // A cell of the table below and right of (left, top): its text, and the four lines of the border that frame it.
    private static unsafe void DrawWorkLoadCell(AcDbBlockTableRecord* record, GARLETORAcDbWorkLoadTable* p, double left, double top, double width, double height, char* text)
    {
        // top is the upper edge and y grows upward, so the cell runs down to top - height.
        double bottom = top - height;
        AcDbText* t = AcRxObject.create<AcDbText>();
        // The text starts half a font height in from the left and up from the bottom; with a cell
        // height of 2·fontHeight, that leaves equal space above and below the text.
        t->x = left + p->fontHeight / 2;
        t->y = bottom + p->fontHeight / 2;
        t->height = p->fontHeight;
        t->widthFactor = p->fontWidthFactor;
        t->colorIndex = p->colorMark;
        // The text goes into a new native string, so the entity does not share the row's or the
        // title's buffer.
        t->textString = NativeString(new string(text));
        AcDbBlockTableRecord.appendAcDbEntity(record, &t->ent);
        // Both corner lists end on their first point, so the segments from corner i to corner i+1
        // draw the top, right, bottom and left edges in that order.
        double[] x = { left, left + width, left + width, left, left }, y = { top, top, bottom, bottom, top };
        for (int i = 0; i < 4; i++)
        {
            AcDbLine* l = AcRxObject.create<AcDbLine>();
            l->x0 = x[i];
            l->y0 = y[i];
            l->x1 = x[i + 1];
            l->y1 = y[i + 1];
            // Every border line takes its thickness from borderLineThick.
            l->thickness = p->borderLineThick;
            AcDbBlockTableRecord.appendAcDbEntity(record, &l->ent);
        }
    }
}
