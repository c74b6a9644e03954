using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class OtherEntitiesTests
    {
        private static T Reopen<T>(DBObject o) where T : DBObject => (T)o.ObjectId.GetObject(OpenMode.ForRead);

        [Fact]
        public void PointsAndCirclesKeepTheirValuesAndOpenAsTheirOwnWrappers()
        {
            Host.Create<SolidCircle>("GARLETORAcDbSolidCircle").Radius = 0.5;
            MunicipalPipe pipe = Host.Create<MunicipalPipe>("GARLETORAcDbMunicipalPipe");
            pipe.Radius = 0.3;
            RoadElevation road = Host.Create<RoadElevation>("GARLETORAcDbRoadElevation");
            road.Radius = 0.2;
            road.Design = 12.5;
            road.Current = 12.1;
            PipeCitedOn cited = Host.Create<PipeCitedOn>("GARLETORAcDbPipeCitedOn");
            cited.Angle = 1.2;
            cited.SideLength = 4;
            cited.Standard = true;

            Assert.Equal(0.3, Reopen<MunicipalPipe>(pipe).Radius);
            RoadElevation r = Reopen<RoadElevation>(road);
            Assert.Equal(new[] { 0.2, 12.5, 12.1 }, new[] { r.Radius, r.Design, r.Current });
            Assert.Equal(3.0, r.FontHeight);
            PipeCitedOn c = Reopen<PipeCitedOn>(cited);
            Assert.Equal(new[] { 1.2, 4 }, new[] { c.Angle, c.SideLength });
            Assert.True(c.Standard);
            Assert.True(c.NeedStatistics);
        }

        [Fact]
        public void SupportsAndSlabsKeepTheirValues()
        {
            Support support = Host.Create<Support>("GARLETORAcDbSupport");
            support.width = 0.4;
            CoveredWirePlasticChannelSlab slab = Host.Create<CoveredWirePlasticChannelSlab>("GARLETORAcDbCoveredWirePlasticChannelSlab");
            slab.length = 25;
            slab.width = 0.1;
            slab.pairs = 50;
            ManHoleBreastBoard board = Host.Create<ManHoleBreastBoard>("GARLETORAcDbManHoleBreastBoard");
            board.amount = 4;
            WallMessengerBracket bracket = Host.Create<WallMessengerBracket>("GARLETORAcDbWallMessengerBracket");
            bracket.width = 0.2;

            Support s = Reopen<Support>(support);
            Assert.Equal(0.4, s.width);
            Assert.Equal("", s.specification + s.type);
            Assert.False(s.IsTermination);
            CoveredWirePlasticChannelSlab sl = Reopen<CoveredWirePlasticChannelSlab>(slab);
            Assert.Equal(new[] { 25, 0.1 }, new[] { sl.length, sl.width });
            Assert.Equal(50, sl.pairs);
            Assert.Equal("", sl.specification);
            Assert.Equal(4, Reopen<ManHoleBreastBoard>(board).amount);
            WallMessengerBracket b = Reopen<WallMessengerBracket>(bracket);
            Assert.Equal(0.2, b.width);
            Assert.Equal("", b.bracketType);
        }

        [Fact]
        public void SlabRemovePointRefusesAnIndexOutOfRange()
        {
            CoveredWirePlasticChannelSlab slab = Host.Create<CoveredWirePlasticChannelSlab>("GARLETORAcDbCoveredWirePlasticChannelSlab");
            Assert.False(slab.RemovePoint(slab.PointCount));
            unsafe
            {
                var n = (GARLETORAcDbCoveredWirePlasticChannelSlab*)slab.UnmanagedObject;
                n->points.items = (Point3d*)Module1.NewArray(2 * (ulong)sizeof(Point3d));
                n->points.items[1] = new Point3d(5, 6, 0);
                n->points.length = 2;
            }
            Assert.True(slab.RemovePoint(0));
            Assert.Equal(new[] { new Point3d(5, 6, 0) }, slab.PointArray);
            Assert.False(slab.RemovePoint(1));
        }

        [Fact]
        public void FiberSpliceCaseNeedsProtectionByItsTypeAndMarkStylesKeep()
        {
            FiberSpliceCase fsc = Host.Create<FiberSpliceCase>("GARLETORAcDbFiberSpliceCase");
            Assert.Equal(new object[] { FiberSpliceCase.ProtectionEnum.Protection_NONE, false, true, 1.0 },
                new object[] { fsc.protectionType, fsc.NeedProtection, fsc.Plot, fsc.Scale });
            fsc.protectionType = FiberSpliceCase.ProtectionEnum.Protection_HANDHOLE;
            fsc.handHoleHeight = 0.8;
            fsc.coreCount = 24;
            fsc.DrawFrame = true;
            fsc.MarkNumber = true;
            fsc.rotation = 1.5;
            FiberSpliceCase f = Reopen<FiberSpliceCase>(fsc);
            Assert.True(f.NeedProtection);
            Assert.Equal(new object[] { 0.8, 24, true, true, 1.5, "", "", "" },
                new object[] { f.handHoleHeight, f.coreCount, f.DrawFrame, f.MarkNumber, f.rotation, f.constructMode, f.handHoleSize, f.Number });
            f.protectionType = FiberSpliceCase.ProtectionEnum.Protection_LAP;
            Assert.True(f.NeedProtection);

            CableMarkStyle style = Host.Create<CableMarkStyle>("GARLETORAcDbCableMarkStyle");
            style.blockIndex = 2;
            style.downTextFirstIndex = 3;
            DBObject again = style.ObjectId.GetObject(OpenMode.ForRead);
            Assert.IsNotAssignableFrom<Entity>(again);
            CableMarkStyle m = (CableMarkStyle)again;
            Assert.Equal(new short[] { 2, 3 }, new[] { m.blockIndex, m.downTextFirstIndex });
            Assert.Empty(m.GetMarkStringArray);
        }
    }
}
