using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Style = GARLETOR.Circuitry.PipeBase.PipePolyStyle;

namespace GARLETOR.Circuitry.Tests
{
    public class PolylineEntityTests
    {
        private static Polyline Path(params (double x, double y, double bulge)[] vertices)
        {
            var poly = new Polyline();
            foreach (var v in vertices)
                poly.AddVertexAt(poly.NumberOfVertices, new Point2d(v.x, v.y), v.bulge, 0, 0);
            return poly;
        }

        private static (double, double, double)[] Vertices(Polyline poly)
        {
            var result = new (double, double, double)[poly.NumberOfVertices];
            for (int i = 0; i < result.Length; i++)
                result[i] = (poly.GetPoint2dAt(i).X, poly.GetPoint2dAt(i).Y, poly.GetBulgeAt(i));
            return result;
        }

        [Fact]
        public void PoleLinkLineKeepsItsMarkAndTheEntitiesAtItsEnds()
        {
            PoleLinkLine line = Host.Create<PoleLinkLine>("GARLETORAcDbPoleLinkLine");
            ObjectId start = Host.Db.CreateObject("GARLETORAcDbCircuitryEntity"), end = Host.Db.CreateObject("GARLETORAcDbCircuitryEntity");
            line.Width = 0.5;
            line.MarkPosition = SinglePolyline.MarkPositionEnum.Side_Down;
            line.IsVisible = false;
            line.IsMarkLength = true;
            line.Length = 52.5;
            line.SetAttachedEntity(start, true);
            line.SetAttachedEntity(end, false);

            var again = (PoleLinkLine)line.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal((0.5, SinglePolyline.MarkPositionEnum.Side_Down, false), (again.Width, again.MarkPosition, again.IsVisible));
            Assert.Equal((true, 52.5, "L="), (again.IsMarkLength, again.Length, again.LengthPrefix));
            Assert.Equal(start, ((DBEntity)again.GetAttachedEntity(true).GetObject(OpenMode.ForRead)).ObjectId);
            Assert.Equal(end, again.GetAttachedEntity(false));
            again.RemoveAttachedEntity(true);
            Assert.True(line.GetAttachedEntity(true).IsNull);
            Assert.Equal(end, line.GetAttachedEntity(false));
        }

        [Fact]
        public void PipeGivesItsPathBackAndDrawsItBetweenItsWorldDrawPoints()
        {
            Pipe pipe = Host.Create<Pipe>("GARLETORAcDbPipe");
            using (Polyline path = Path((0, 0, 0), (10, 0, 0.5), (20, 5, 0)))
                pipe.SetPolyline(path);
            pipe.SetWorldDrawPoint(new Point3d(1, 0, 0), new Point3d(19, 5, 0));

            using var back = new Polyline();
            using var drawn = new Polyline();
            pipe.GetPolyline(back);
            pipe.GetWorldDrawPolyline(drawn);
            Assert.Equal(new[] { (0.0, 0.0, 0.0), (10.0, 0.0, 0.5), (20.0, 5.0, 0.0) }, Vertices(back));
            Assert.Equal(new[] { (1.0, 0.0, 0.0), (10.0, 0.0, 0.5), (19.0, 5.0, 0.0) }, Vertices(drawn));
            Assert.Equal((3u, 3u), (pipe.PointsCount, pipe.WorldDrawPointsCount));

            pipe.markStyle = 2;
            Assert.Equal((false, true), (pipe.IsNormalMark, pipe.IsLeaderMark));
            pipe.markStyle = 0;
            Assert.Equal((true, false), (pipe.IsNormalMark, pipe.IsLeaderMark));

            pipe.ClearPolyline();
            Assert.Equal((0u, 0u), (pipe.PointsCount, pipe.WorldDrawPointsCount));

            DBPolyline poly = Host.Create<DBPolyline>("GARLETORAcDbPolyline");
            using (Polyline path = Path((0, 0, 0), (5, 5, 0)))
                Assert.True(poly.SetPolyline(path));
            using (Polyline point = Path((0, 0, 0)))
                Assert.False(poly.SetPolyline(point));
        }

        [Fact]
        public void PipePolyCurStyleFollowsTheBulges()
        {
            ClusteredPipe pipe = Host.Create<ClusteredPipe>("GARLETORAcDbClusteredPipe");
            Style StyleOf(params (double, double, double)[] vertices)
            {
                using (Polyline path = Path(vertices))
                    pipe.SetPolyline(path);
                return pipe.PipePolyCurStyle;
            }

            Assert.Equal(Style.PipePolyStyle_OnlyOneLine, StyleOf((0, 0, 0), (10, 0, 0)));
            Assert.Equal(Style.PipePolyStyle_OnlyOneArc, StyleOf((0, 0, 1), (10, 0, 0)));
            Assert.Equal(Style.PipePolyStyle_OnlyLine, StyleOf((0, 0, 0), (10, 0, 0), (10, 10, 0)));
            Assert.Equal(Style.PipePolyStyle_OnlyArc, StyleOf((0, 0, 0.3), (10, 0, -0.3), (10, 10, 0.7)));
            Assert.Equal(Style.PipePolyStyle_ArcAndLine, StyleOf((0, 0, 0.3), (10, 0, 0), (10, 10, 0)));
        }

        [Fact]
        public void MessengerDrawsByItsWiresAndNamesEveryDrawType()
        {
            Messenger m = Host.Create<Messenger>("GARLETORAcDbMessenger");
            using var wire = new Messenger.MessengerInfo();
            Assert.True(m.AppendGARLETORAcDbMessengerInfo(wire));
            Assert.Equal((Messenger.DrawTypeEnum.DrawType_Center, (byte)1), (m.RealDrawType, m.RealDrawCount));
            Assert.True(m.InsertGARLETORAcDbMessengerInfoAt(0, wire));
            m[1] = wire;
            Assert.Equal((2, Messenger.DrawTypeEnum.DrawType_BothSide, (byte)2), (m.MessengerCount, m.RealDrawType, m.RealDrawCount));
            m.MessengerCount = 3;
            Assert.Equal((Messenger.DrawTypeEnum.DrawType_All, (byte)3), (m.RealDrawType, m.RealDrawCount));
            Assert.True(m.RemoveGARLETORAcDbMessengerInfoAt(2));
            m.DrawType = Messenger.DrawTypeEnum.DrawType_Left;
            Assert.Equal((2, Messenger.DrawTypeEnum.DrawType_Left, (byte)1), (m.MessengerCount, m.RealDrawType, m.RealDrawCount));
            Assert.False(m.AllAreBackout);

            Assert.Equal(System.Enum.GetValues<Messenger.DrawTypeEnum>().Length, Messenger.GetDrawTypeDescriptions().Distinct().Count());
            Assert.Equal("", Host.Create<WallMessenger>("GARLETORAcDbWallMessenger").pattern);
        }

        [Fact]
        public void CableSumsTheLengthsOfItsVerticesAndFollowsItsNames()
        {
            FiberCable cable = Host.Create<FiberCable>("GARLETORAcDbFiberCable");
            using var info = new Cable.CableInfo { Length = 100, RealLength = 105, GetMarkType = Cable.MarkTypeEnum.MarkType_Leader, AttachDataArray = new List<double> { 1, 2 } };
            Assert.True(cable.AppendGARLETORAcDb_CableInfo(info));
            info.Length = 50;
            info.RealLength = 52;
            Assert.True(cable.InsertGARLETORAcDb_CableInfoAt(0, info));
            Assert.True(cable.AppendGARLETORAcDb_CableInfo(info));
            info.Length = 20;
            info.RealLength = 21;
            cable[2] = info;
            Assert.Equal((3u, 170.0, 178.0), (cable.VertexCount, cable.TotalLength, cable.TotalRealLength));
            Assert.True(cable.RemoveGARLETORAcDb_CableInfoAt(0));
            Assert.Equal((2u, 120.0, 126.0), (cable.VertexCount, cable.TotalLength, cable.TotalRealLength));
            Assert.True(cable.RemoveMark(1));
            Assert.True(cable.InitialMarkPoint(0));
            unsafe
            {
                var v = ((GARLETORAcDb_Cable*)cable.UnmanagedObject)->infos.data;
                Assert.Equal((GARLETORAcDb_Cable.MarkTypeEnum.MarkType_Leader, 0, GARLETORAcDb_Cable.MarkTypeEnum.MarkType_Normal, 0),
                    (v[0].markType, v[0].attachDataArray.length, v[1].markType, v[1].attachDataArray.length));
            }

            cable.GetIgnoreLength = 20;
            cable.channelHeight = 1.2;
            cable.TypeInfo.Length = 30;
            var again = (Cable)cable.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal((true, 100.0, true, false), (again.NeedMeasure, again.MeasureLength, again.NeedChannelRation, again.NeedBoatRation));
            Assert.Equal(30, again.TypeInfo.Length);

            // Read with no type or model name: not a ribbon cable, no sub-pipes, not a filled (unchargeable) cable.
            Assert.Equal(("", ""), (cable.type, cable.model));
            Assert.Equal((false, false), (cable.IsRibbonOpticalFiberCable, cable.HasSubPipeCountProperty));
            ElectricCable electric = Host.Create<ElectricCable>("GARLETORAcDbElectricCable");
            Assert.True(electric.CanNeedCharging);

            // As a drawing read in names them: a ribbon cable with sub-pipes across a river, a filled cable.
            unsafe
            {
                ((GARLETORAcDb_Cable*)cable.UnmanagedObject)->type = Module1.NativeString("带状光缆");
                ((GARLETORAcDb_Cable*)cable.UnmanagedObject)->model = Module1.NativeString("GYDTA子管");
                ((GARLETORAcDb_Cable*)cable.UnmanagedObject)->river = Module1.NativeString("长江");
                ((GARLETORAcDb_Cable*)electric.UnmanagedObject)->type = Module1.NativeString("填充市话电缆");
            }
            Assert.Equal((true, true, false), (cable.IsRibbonOpticalFiberCable, cable.HasSubPipeCountProperty, electric.CanNeedCharging));
            Assert.True(cable.NeedBoatRation);
        }

        [Fact]
        public void InfoListsRefuseAnIndexOutOfRange()
        {
            Messenger m = Host.Create<Messenger>("GARLETORAcDbMessenger");
            using var wire = new Messenger.MessengerInfo();
            Assert.False(m.InsertGARLETORAcDbMessengerInfoAt(1, wire));
            Assert.False(m.RemoveGARLETORAcDbMessengerInfoAt(0));
            m[0] = wire;
            Assert.Equal(0, m.MessengerCount);

            Cable cable = Host.Create<Cable>("GARLETORAcDb_Cable");
            using var info = new Cable.CableInfo { Length = 5 };
            Assert.True(cable.AppendGARLETORAcDb_CableInfo(info));
            Assert.False(cable.InsertGARLETORAcDb_CableInfoAt(2, info));
            Assert.False(cable.RemoveGARLETORAcDb_CableInfoAt(1));
            cable[1] = info;
            Assert.False(cable.RemoveMark(1));
            Assert.False(cable.InitialMarkPoint(-1));
            Assert.Equal((1u, 5.0), (cable.VertexCount, cable.TotalLength));
        }
    }
}
