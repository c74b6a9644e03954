using Autodesk.AutoCAD.DatabaseServices;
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
    }
}
