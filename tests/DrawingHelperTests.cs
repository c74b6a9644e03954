/*
 * Covers the helpers that read and write attribute-backed values on block references, and the
 * road-surface collection built from a pipe. Block adds a BlockReference with the given attributes
 * to the working database. DrawingBorderHelper and JoinSignHelper then derive their values from
 * those attributes, and the border helper's writes stay on the attribute objects after it is
 * disposed. RoadSurfaceDataCollection fills from a pipe's native road-surface array, which the
 * test writes to directly through the unmanaged pointer.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class DrawingHelperTests
    {
        // A block reference in the working drawing with attributes (tag, text, invisible).
        private static BlockReference Block(params (string tag, string text, bool invisible)[] atts)
        {
            // Placed at the origin with no block definition; only the attributes matter to these
            // tests.
            var block = new BlockReference(new Point3d(0, 0, 0), ObjectId.Null);
            Host.Db.AddDBObject(block);
            foreach (var a in atts)
                block.AttributeCollection.AppendAttribute(new AttributeReference { Tag = a.tag, TextString = a.text, Invisible = a.invisible });
            return block;
        }

        [Fact]
        public void DrawingBorderBlockTextsSizesAndSwitches()
        {
            // 图签1 and 图签2 are both gathered into TuQians even though 绘签1 sits between them, so the
            // lists follow the tag prefix rather than position.
            BlockReference block = Block(("图签1", "设计", false), ("绘签1", "张三", false), ("图签2", "审核", false),
                ("FRAMEWIDTH", "420", true), ("PRINTBORDER", "0", true));
            using (var helper = new DrawingBorderHelper(block))
            {
                Assert.Equal(new[] { "设计", "审核" }, helper.TuQians);
                Assert.Equal(new[] { "张三" }, helper.HuiQians);
                Assert.Equal(420, helper.FrameWidth);
                helper.FrameWidth = 594;
                helper.PrintBorder = 1;
                helper.BindWidth = 25;
                // The block has no attribute for BindWidth, so it reads back 0 after being set to
                // 25. FrameWidth and PrintBorder do have attributes and keep their new values.
                Assert.Equal(new[] { 594, 1, 0 }, new[] { helper.FrameWidth, helper.PrintBorder, helper.BindWidth });
            }
            // The written width stays on the attribute itself once the helper is disposed.
            Assert.Equal("594", ((AttributeReference)block.AttributeCollection[3].GetObject(OpenMode.ForRead)).TextString);
        }

        [Fact]
        public void JoinSignBlockFollowsItsAttributes()
        {
            // A 图号 attribute makes the sign the first one. The name flags read true even where
            // that attribute is invisible, so presence counts and visibility does not.
            using (var first = new JoinSignHelper(Block(("图号", "TX-01", false), ("图名或编号1", "1", false), ("图名或编号2", "2", true))))
                Assert.Equal(new[] { true, true, true, true }, new[] { first.IsFirst, first.HasDrawingNumber, first.HasDrawingName1, first.HasDrawingName2 });
            using (var second = new JoinSignHelper(Block(("图名或编号1", "1", true), ("图名或编号2", "2", false))))
                Assert.Equal(new[] { false, false, true, true }, new[] { second.IsFirst, second.HasDrawingNumber, second.HasDrawingName1, second.HasDrawingName2 });
        }

        [Fact]
        public void RoadSurfacesAlongAPipeAndNotAlongOtherEntities()
        {
            Pipe pipe = Host.Create<Pipe>("GARLETORAcDbPipe");
            Assert.Empty(new RoadSurfaceDataCollection(pipe)); // a new pipe runs under no road surface yet
            unsafe
            {
                // Entries are inserted straight into the native array: the first is measured by
                // thickness and length, the second by area.
                var surfaces = &((GARLETORAcDbPipeBase*)pipe.UnmanagedObject)->roadSurfaces;
                Module1.insertAt(surfaces, 0, new CRoadSurfaceData { roadFaceType = Module1.NativeString("沥青"), roadFaceThick = 0.2, roadFaceLength = 15 });
                Module1.insertAt(surfaces, 1, new CRoadSurfaceData { roadFaceType = Module1.NativeString("水泥"), calByArea = true, roadFaceArea = 30 });
            }
            // The collection starts with one placeholder entry. LoadFromPipe replaces it, so only
            // the pipe's two entries remain.
            var fromId = new RoadSurfaceDataCollection { new RoadSurfaceData() };
            Assert.True(fromId.LoadFromPipe(pipe.ObjectId));
            Assert.Equal(new[] { ("沥青", false, 0.2, 15.0, 0.0), ("水泥", true, 0.0, 0.0, 30.0) },
                fromId.ConvertAll(d => (d.RoadFaceType, d.CalByArea, d.RoadFaceThick, d.RoadFaceLength, d.RoadFaceArea)));
            // An id that is not a pipe is refused.
            Assert.False(fromId.LoadFromPipe(Host.Create<DBEntity>("GARLETORAcDbCircuitryEntity").ObjectId));
        }
    }
}
