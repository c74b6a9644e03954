using System;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class PipeVSectionTests
    {
        private static Polyline Line(params double[] xyb)
        {
            Polyline poly = new Polyline();
            for (int i = 0; i < xyb.Length; i += 3)
                poly.AddVertexAt(poly.NumberOfVertices, new Point2d(xyb[i], xyb[i + 1]), xyb[i + 2], 0, 0);
            return poly;
        }

        private static double[] Points(Polyline poly)
        {
            double[] r = new double[poly.NumberOfVertices * 3];
            for (int i = 0; i < poly.NumberOfVertices; i++)
                (r[3 * i], r[3 * i + 1], r[3 * i + 2]) = (Math.Round(poly.GetPoint2dAt(i).X, 9), Math.Round(poly.GetPoint2dAt(i).Y, 9), Math.Round(poly.GetBulgeAt(i), 9));
            return r;
        }

        [Fact]
        public void SectionShowsThePipeBetweenTheManholes()
        {
            PipeVSection vs = Host.Create<PipeVSection>("GARLETORAcDbPipeVSection");
            PipeBaseInfo info = PipeBaseInfo.GetPipeBaseInfo(vs);
            info.PipesSideHeight = 0.4;
            Assert.True(vs.SetCenterPolyLine(Line(0, 10, 0, 40, 40, 0, 80, 10, 0), 1, 2));
            Assert.Equal(new[] { 1.0, 2.0 }, new[] { vs.GetManHoleHalfWidth(true), vs.GetManHoleHalfWidth(false) });
            vs.SetManHoleHalfWidth(false, 5);
            Assert.False(vs.HasArc);

            Polyline real = new Polyline();
            Assert.True(vs.GetRealCenterPolyLine(real));
            Assert.Equal(new[] { 0.8, 10.6, 0, 40, 40, 0, 76, 13, 0 }, Points(real));

            vs.ReCalculateElevation();
            Assert.Equal(new[] { 10.8, 13.2 }, new[] { Math.Round(info.FrontPipeTopElevation, 9), Math.Round(info.BackPipeTopElevation, 9) });
            Polyline pipe = new Polyline(), envelope = new Polyline();
            vs.GetPipeEnvelope(pipe);
            info.SetDefaultEnvelop();
            vs.GetEnvelope(envelope);
            Assert.Equal(7, pipe.NumberOfVertices);
            Assert.Equal(new[] { 10.8, 10.4, 10.88, 10.32 }, new[] { Points(pipe)[1], Points(pipe)[16], Points(envelope)[1], Points(envelope)[16] });

            // A whole grade straightens the line from manhole to manhole.
            Assert.True(vs.OnGradeStyleChange());
            vs.GetRealCenterPolyLine(real);
            Assert.Equal(new[] { 1, 10, 0, 75, 10, 0.0 }, Points(real));
            Assert.Equal(10.2, info.BackPipeTopElevation, 9);
        }

        [Fact]
        public void ArcsAreCutAlongTheirLength()
        {
            ClusteredPipeVSection vs = Host.Create<ClusteredPipeVSection>("GARLETORAcDbClusteredPipeVSection");
            vs.SetCenterPolyLine(Line(0, 0, 1, 2, 0, 0, 3, 0, 0), Math.PI / 2, 0.5);
            Assert.True(vs.HasArc);
            Polyline real = new Polyline();
            vs.GetRealCenterPolyLine(real);
            Assert.Equal(new[] { 1, -1, Math.Round(Math.Tan(Math.PI / 8), 9), 2, 0, 0, 2.5, 0, 0 }, Points(real));
        }
    }
}
