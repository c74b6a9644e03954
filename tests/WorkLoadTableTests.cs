/*
 * Checks how a work-load table takes in rows from another table, clears them, keeps its output
 * flags and colour, and draws its title and rows into a block table record. The Table helper adds
 * rows straight into the native struct through addRow, and Names reads them back through RowInfos,
 * so the tests see row order as the managed side reports it.
 */
using System.Linq;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public unsafe class WorkLoadTableTests
    {
        [Fact]
        public void AddTableTakesInRowsAndResetDataEmptiesIt()
        {
            WorkLoadTable table = Table("挖土方"), other = Table("挖土方", "立电杆");
            // With true, taking in a table whose rows cover the one already present leaves two
            // rows; with false, both rows of other are appended, giving four.
            table.AddTable(other, true);
            Assert.Equal(new[] { "挖土方", "立电杆" }, Names(table));
            table.AddTable(other, false);
            Assert.Equal(new[] { "挖土方", "立电杆", "挖土方", "立电杆" }, Names(table));
            Assert.True(table.HasData);
            // ResetData empties only this table; other still holds its two rows.
            table.ResetData();
            Assert.False(table.HasData);
            Assert.Empty(table.RowInfos);
            Assert.Equal(2, other.RowInfos.Count);

            table.IsHorTable = true;
            table.NotOutOldCol = true;
            table.ColorMark = Color.FromColorIndex(ColorMethod.ByAci, 1);
            // The flags not set here are checked to stay false.
            Assert.Equal(new[] { true, false, false, false, true }, new[] { table.IsHorTable, table.OutRationNumber, table.NotOutTypeHead, table.NotOutEmptyCol, table.NotOutOldCol });
            Assert.Equal((ColorMethod.ByAci, (short)1), (table.ColorMark.ColorMethod, table.ColorMark.ColorIndex));
        }

        [Fact]
        public void CreateNewBlockTableRecordDrawsTheTitleThenTheRowsDownOrAcrossTheTable()
        {
            foreach (bool hor in new[] { false, true })
            {
                WorkLoadTable table = Table("挖土方", "立电杆");
                ((GARLETORAcDbWorkLoadTable*)table.UnmanagedObject)->title = Module1.NativeString("工作量表");
                table.IsHorTable = hor;
                table.CreateNewBlockTableRecord();

                BlockTableRecord record = (BlockTableRecord)table.BlockTableRecord.GetObject(OpenMode.ForRead);
                DBText[] texts = record.Where(id => id.ObjectClass.Name == "AcDbText").Select(id => (DBText)id.GetObject(OpenMode.ForRead)).ToArray();
                Assert.Equal(new[] { "工作量表", "挖土方", "立电杆" }, texts.Select(t => t.TextString));
                // Both orientations draw the same twelve lines for a title and two rows.
                Assert.Equal(12, record.Count(id => id.ObjectClass.Name == "AcDbLine"));
                Assert.True(texts[1].Position.Y < texts[0].Position.Y);
                // A horizontal table places the rows side by side at one Y, a vertical one stacks
                // them at one X, and in both the rows sit below the title.
                Assert.Equal((hor, !hor), (texts[1].Position.Y == texts[2].Position.Y, texts[1].Position.X == texts[2].Position.X));
            }
        }

        // A table as the statistics leave it: its rows' rations.
        private static WorkLoadTable Table(params string[] rations)
        {
            WorkLoadTable t = Host.Create<WorkLoadTable>("GARLETORAcDbWorkLoadTable");
            foreach (string r in rations) GARLETORAcDbWorkLoadTable.addRow((GARLETORAcDbWorkLoadTable*)t.UnmanagedObject, r);
            return t;
        }

        /// <summary>
        /// Each row info is disposed as soon as its ration name has been read.
        /// </summary>
        private static string[] Names(WorkLoadTable t) => t.RowInfos.Select(r => { using (r) return r.RationName; }).ToArray();
    }
}
