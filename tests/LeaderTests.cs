using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;
using AcPolyline = Autodesk.AutoCAD.DatabaseServices.Polyline;

namespace GARLETOR.Circuitry.Tests
{
    public class LeaderTests
    {
        private static T Reopen<T>(DBObject o) where T : DBObject => (T)o.ObjectId.GetObject(OpenMode.ForRead);

        private static AcPolyline Poly(params (double x, double y, double bulge)[] vertices)
        {
            var poly = new AcPolyline();
            foreach (var v in vertices)
                poly.AddVertexAt(poly.NumberOfVertices, new Point2d(v.x, v.y), v.bulge, 0, 0);
            return poly;
        }

        [Fact]
        public void BuriedCableWorksKeepTheirQuantitiesAndTheSteelBarFollowsItsPath()
        {
            CableDefend defend = Host.Create<CableDefend>("GARLETORAcDbFiberCableDefend");
            defend.amount = 3;
            defend.length = 12.5;
            ExcavateRoad road = Host.Create<ExcavateRoad>("GARLETORAcDbElectricExcavateRoad");
            road.length = 8;
            road.thickness = 0.2;
            Unearth unearth = Host.Create<Unearth>("GARLETORAcDbFiberUnearth");
            unearth.length = 4;
            SubPipe sub = Host.Create<SubPipe>("GARLETORAcDbSubPipe");
            sub.length = 30;
            sub.subPipeCount = 3;
            LiftingPipe lift = Host.Create<LiftingPipe>("GARLETORAcDbLiftingPipe");
            lift.radius = 0.05;
            lift.amount = 2;
            SteelBar bar = Host.Create<SteelBar>("GARLETORAcDbSteelBar");
            bar.isMarkLength = true;
            // A straight 3-4-5 leg, then a half circle over a chord of 6.
            bar.SetPolyline(Poly((0, 0, 0), (3, 4, 1), (3, 10, 0)));

            var d = Reopen<FiberCableDefend>(defend);
            Assert.Equal((3, 12.5), (d.amount, d.length));
            Assert.Equal(("", "", ""), (d.name, d.specification, d.earthiness));
            var r = Reopen<ElectricExcavateRoad>(road);
            Assert.Equal((8.0, 0.2, ""), (r.length, r.thickness, r.roadType));
            Assert.Equal(4, Reopen<FiberUnearth>(unearth).length);
            Assert.Equal((30.0, 3u, ""), (Reopen<SubPipe>(sub).length, Reopen<SubPipe>(sub).subPipeCount, Reopen<SubPipe>(sub).constructMode));
            var l = Reopen<LiftingPipe>(lift);
            Assert.Equal((0.05, 2, "", "", ""), (l.radius, l.amount, l.specification, l.stuff, l.type));
            var b = Reopen<SteelBar>(bar);
            Assert.True(b.isMarkLength);
            Assert.Equal(5 + 3 * Math.PI, b.length, 9);
        }

        [Fact]
        public void OtherLeadersKeepWhatIsSet()
        {
            DBLeader leader = Host.Create<DBLeader>("GARLETORAcDbLeader");
            leader.DrawArrow = true;
            MessengerKink kink = Host.Create<MessengerKink>("GARLETORAcDbMessengerKink");
            kink.amount = 2;
            LeaderFiber fiber = Host.Create<LeaderFiber>("GARLETORAcDbLeaderFiber");
            fiber.length = 6;
            PipeBreastBoard board = Host.Create<PipeBreastBoard>("GARLETORAcDbPipeBreastBoard");
            board.length = 1.5;
            ManholeBurrow burrow = Host.Create<ManholeBurrow>("GARLETORAcDbManholeBurrow");
            burrow.Number = 4;
            CableManholePumpWater cableWater = Host.Create<CableManholePumpWater>("GARLETORAcDbCableManholePumpWater");
            cableWater.amount = 5;
            PipeManholePumpWater pipeWater = Host.Create<PipeManholePumpWater>("GARLETORAcDbPipeManholePumpWater");
            pipeWater.amount = 1;
            pipeWater.GetPumpWaterType = PipeManholePumpWater.PumpWaterType.Type_OnlyManhole;
            AssistMessenger assist = Host.Create<AssistMessenger>("GARLETORAcDbAssistMessenger");
            assist.angleLength = 300;

            Assert.True(Reopen<DBLeader>(leader).DrawArrow);
            Assert.False(kink.DrawArrow);
            Assert.Equal((2, ""), (Reopen<MessengerKink>(kink).amount, Reopen<MessengerKink>(kink).type));
            Assert.Equal((6.0, ""), (Reopen<LeaderFiber>(fiber).length, Reopen<LeaderFiber>(fiber).type));
            Assert.Equal(1.5, Reopen<PipeBreastBoard>(board).length);
            Assert.Equal(4, Reopen<ManholeBurrow>(burrow).Number);
            var c = Reopen<CableManholePumpWater>(cableWater);
            Assert.Equal((5, "", ""), (c.amount, c.specification, c.type));
            var p = Reopen<PipeManholePumpWater>(pipeWater);
            Assert.Equal((1, "", PipeManholePumpWater.PumpWaterType.Type_OnlyManhole), (p.amount, p.waterType, p.GetPumpWaterType));
            Assert.Equal(300, Reopen<AssistMessenger>(assist).angleLength);
        }

        [Fact]
        public void PoleLeadersKeepWhatIsSetAndReadTheirStrings()
        {
            UserEntity user = Host.Create<UserEntity>("GARLETORAcDbUserEntity");
            Assert.Equal(UserEntity.DeviceMainTypeEnum.DeviceMainType_Unknown, user.deviceType);
            user.isMark = true;
            user.rotation = 0.5;
            user.isBlockMode = true;
            user.amount = 2;
            user.deviceType = UserEntity.DeviceMainTypeEnum.DeviceMainType_Pipe;
            user.quantity = 1.5;
            PoleAncillaryDevice device = Host.Create<PoleAncillaryDevice>("GARLETORAcDbPoleAncillaryDevice");
            PoleRootFixation root = Host.Create<PoleRootFixation>("GARLETORAcDbPoleRootFixation");

            var u = Reopen<UserEntity>(user);
            Assert.Equal((true, 0.5, true, 2), (u.isMark, u.rotation, u.isBlockMode, u.amount));
            Assert.Equal((UserEntity.DeviceMainTypeEnum.DeviceMainType_Pipe, 1.5), (u.deviceType, u.quantity));
            Assert.Equal(("", "", ""), (u.unit, u.type, u.rationNumber));
            Assert.Equal("", Reopen<PoleAncillaryDevice>(device).specification);
            Assert.Equal("", Reopen<PoleRootFixation>(root).pattern);
        }

        [Fact]
        public void ManholesKeepTheirMarkAndTheSectionFollowsItsAxes()
        {
            ManHole hole = Host.Create<ManHole>("GARLETORAcDbManHole");
            hole.markStyle = 2;
            hole.IsHorizontalMark = true;
            unsafe
            {
                var n = (GARLETORAcDbManHole*)hole.UnmanagedObject; // read in at (3, 4)
                (n->@base.@base.blockReference.x, n->@base.@base.blockReference.y) = (3, 4);
                hole.ReCalLeaderPoint();
                Assert.Equal((3.0, 4.0), (n->leaderX, n->leaderY));
            }
            Assert.Equal((2, true), (Reopen<ManHole>(hole).markStyle, Reopen<ManHole>(hole).IsHorizontalMark));

            ManHoleVSection m = Host.Create<ManHoleVSection>("GARLETORAcDbManHoleVSection");
            m.drawWidth = 2;
            m.lineWidth = 0.5;
            Assert.True(m.SetAxisPoly(Poly((10, 5, 0), (10, 1, 0))));
            Assert.True(m.SetAxisPoly(Poly((12, 5, 0), (12, 0.5, 0)), true));
            Assert.Equal(2, m.AxisPolyCount);
            var axis = new AcPolyline();
            m.GetAxisPoly(axis);
            Assert.Equal(new[] { new Point2d(10, 5), new Point2d(10, 1) }, new[] { axis.GetPoint2dAt(0), axis.GetPoint2dAt(1) });

            m.ReCalculateLocation();
            m.ReCalculateElevation();
            Assert.Equal((10, 2.5), (m.CenterX, m.RealDrawWidth));
            var envelope = new AcPolyline();
            m.GetEnvelope(envelope);
            Assert.Equal(4, envelope.NumberOfVertices);
            Assert.Equal((new Point2d(8.75, 0.5), new Point2d(11.25, 5)), (envelope.GetPoint2dAt(0), envelope.GetPoint2dAt(2)));
        }

        [Fact]
        public void ManHoleIsLeaderMarkedOnlyInTheLeaderMarkStyle()
        {
            ManHole hole = Host.Create<ManHole>("GARLETORAcDbManHole");
            Assert.False(hole.IsLeaderMark);
            hole.markStyle = 2;
            Assert.True(hole.IsLeaderMark);
            hole.markStyle = 1;
            Assert.False(hole.IsLeaderMark);
        }

        [Fact]
        public void ManHoleVSectionRefusesAnAxisOfOneVertex()
        {
            ManHoleVSection m = Host.Create<ManHoleVSection>("GARLETORAcDbManHoleVSection");
            Assert.False(m.SetAxisPoly(Poly((10, 5, 0))));
            Assert.Equal(0, m.AxisPolyCount);
        }
    }
}
