/*
 * Exercises the managed wrappers for pipe vertical-section drawing objects, each created through
 * Host.Create with its native class name. The altitude-line and pipe-section tests set properties,
 * get a second wrapper by ObjectId and check both stored and derived values on it. The manhole
 * test checks elevations built from stacked heights, chainage formatting and copying, and the two
 * layer tests check the dig and fill soil-layer lists of a manhole's DelaminateEarthiness. Where
 * no managed accessor is used, tests read or write the native struct through UnmanagedObject
 * inside unsafe blocks.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class SectionDetailTests
    {
        /// <summary>
        /// Short names for the two layer kinds that the layer methods take as their selector.
        /// </summary>
        private const DelaminateEarthiness.DigFillTypeEnum Dig = DelaminateEarthiness.DigFillTypeEnum.DigFillType_Dig;
        private const DelaminateEarthiness.DigFillTypeEnum Fill = DelaminateEarthiness.DigFillTypeEnum.DigFillType_Fill;

        /// <summary>
        /// Each call builds a fresh manhole, so each test works on its own empty layer lists.
        /// </summary>
        private static DelaminateEarthiness NewEarth() => Host.Create<ManHole>("GARLETORAcDbManHole").ManHoleInfo.DelaminateEarthiness;

        [Fact]
        public void AltitudeLineSpreadsItsPointsAndConvertsAltitudes()
        {
            var line = Host.Create<PipeVSectionAltitudeLine>("GARLETORAcDbPipeVSectionAltitudeLine");
            line.subLineSpaceType = PipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_2;
            line.textShowStyle = PipeVSectionAltitudeLine.TextShowStyleEnum.TextShowStyle_Both;
            line.baseYValue = 50;
            line.VerticalProperty.verScale = 10;
            // With a sub-line space of 2 and a range of 13.3 to 17.8, the base altitude comes out
            // as 12 and four points cover 12, 14, 16 and 18; at verScale 10 each step is 20 screen
            // units above baseYValue 50, giving the 50, 70, 90, 110 checked below.
            line.AutoCalculatePointsYValue(13.3, 17.8);

            // Values are checked on a second wrapper obtained through the object's ObjectId.
            var again = (PipeVSectionAltitudeLine)line.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal(PipeVSectionAltitudeLine.TextShowStyleEnum.TextShowStyle_Both, again.textShowStyle);
            Assert.Equal(2, again.SubLineSpace);
            Assert.Equal(12, again.baseValue);
            unsafe
            {
                // The point array is read as a native pointer and count, since no managed accessor
                // for it is used here.
                var n = (GARLETORAcDbPipeVSectionAltitudeLine*)line.UnmanagedObject;
                Assert.Equal(new[] { 50.0, 70, 90, 110 }, new System.Span<double>(n->pointsYValue, n->pointsCount).ToArray());
            }
            Assert.Equal(50, again.GetScreenYValueByAltitude(12));
            // Screen Y is baseYValue plus the altitude above baseValue times verScale: 50 + (15.5
            // − 12) × 10 = 85, and the reverse conversion maps 85 back to 15.5.
            Assert.Equal(85, again.GetScreenYValueByAltitude(15.5));
            Assert.Equal(15.5, again.GetAltitudeByScreenYValue(85));
            Assert.Equal(new[] { 1.0, 2.0, 5.0 }, new[] {
                PipeVSectionAltitudeLine.GetSubLineSpace(PipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_1),
                PipeVSectionAltitudeLine.GetSubLineSpace(PipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_2),
                PipeVSectionAltitudeLine.GetSubLineSpace(PipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_5) });
        }

        [Fact]
        public void MunicipalPipeSectionElevationsFollowItsSize()
        {
            var section = Host.Create<MunicipalPipeVSection>("GARLETORAcDbMunicipalPipeVSection");
            section.HorScale = 0.5;
            section.IsMarkText = true;
            MunicipalPipeInfo info = section.MunicipalPipeInfo;
            info.IsCircle = true;
            info.Width = 0.6;
            info.Height = 2;
            // For a circular pipe of width 0.6 centred at 10.3, the bottom is 10.3 − 0.3 = 10.0
            // and the top 10.6; with IsTop unset, Elevation matches the bottom.
            info.CenterElevation = 10.3;

            var again = (MunicipalPipeVSection)section.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal(0.5, again.HorScale);
            Assert.True(again.IsMarkText);
            MunicipalPipeInfo read = again.MunicipalPipeInfo;
            Assert.Equal(10, read.Elevation, 9);
            Assert.Equal(10, read.BottomElevation, 9);
            Assert.Equal(10.6, read.TopElevation, 9);
            Assert.Equal("", read.Depart);
            read.IsTop = true;
            read.IsCircle = false;
            // Once IsTop is set and the shape is not circular, Elevation follows the top, and the
            // Height of 2 puts the bottom at 10 and the centre at 11.
            read.TopElevation = 12;
            Assert.Equal(12, read.Elevation);
            Assert.Equal(10, read.BottomElevation);
            Assert.Equal(11, read.CenterElevation);
        }

        [Fact]
        public void ManHoleInfoGivesEachSidesBaseAndCopiesAnotherOrItself()
        {
            ManHoleInfo info = Host.Create<ManHole>("GARLETORAcDbManHole").ManHoleInfo;
            info.measuringPointElevation = 100;
            info.wellMouthHeight = 0.3;
            info.topCoverThickness = 0.2;
            info.clearHeight = 1.8;
            info.holeBottomDropInLevel = 0.5;
            info.PegNumber = 1234.5;
            info.DelaminateEarthiness.DigDelaminateEarthinessInfoArray = new List<DelaminateEarthinessInfo> { new DelaminateEarthinessInfo("clay", 0.5), new DelaminateEarthinessInfo("sand", 1) };
            // The hand-hole type is written into the native struct, which makes IsManHoleStyle
            // false, while a fresh manhole reports true.
            unsafe { ((CManHoleInfo*)info.UnmanagedObject)->manHoleType = CManHoleInfo.ManHoleTypeEnum.Type_HandHole; }

            ManHoleInfo copy = Host.Create<ManHole>("GARLETORAcDbManHole").ManHoleInfo;
            Assert.Equal((false, true), (info.IsManHoleStyle, copy.IsManHoleStyle));
            copy.CopyFromManHoleInfo(info);
            // Removing a layer from the source after copying leaves the copy with both layers, and
            // copying the copy onto itself leaves its values as they were, as the asserts below
            // show.
            info.DelaminateEarthiness.RemoveFirstDelaminateEarthinessInfo(Dig);
            copy.CopyFromManHoleInfo(copy);
            Assert.Equal(1.8, copy.clearHeight);
            // The top cover top is 100 − 0.3 = 99.7; the base top is 99.7 − 0.2 − 1.8 = 97.7, and
            // passing true also subtracts the 0.5 drop to give 97.2.
            Assert.Equal(99.7, copy.TopCoverTopElevation, 9);
            Assert.Equal(97.7, copy.GetBaseTopElevation(false), 9);
            Assert.Equal(97.2, copy.GetBaseTopElevation(true), 9);
            // PegNumber 1234.5 is formatted as kilometres plus metres with three decimals.
            Assert.Equal("K1+234.500", copy.pegNumber);
            Assert.Equal(new[] { "clay", "sand" }, copy.DelaminateEarthiness.DigDelaminateEarthinessInfoArray.ConvertAll(l => l.Earthiness));
        }

        [Fact]
        public void LayeredEarthKeepsDigAndFillLayersApart()
        {
            DelaminateEarthiness earth = NewEarth();
            earth.DigDelaminateEarthinessInfoArray = new List<DelaminateEarthinessInfo> { new DelaminateEarthinessInfo("clay", 0.5), new DelaminateEarthinessInfo("sand", 1.2) };
            earth.FillDelaminateEarthinessInfoArray = new List<DelaminateEarthinessInfo> { new DelaminateEarthinessInfo("gravel", 0.3) };

            List<DelaminateEarthinessInfo> dig = earth.DigDelaminateEarthinessInfoArray;
            Assert.Equal(new[] { "clay", "sand" }, dig.ConvertAll(l => l.Earthiness));
            Assert.Equal(1.2, dig[1].Thickness);
            Assert.Equal("gravel", Assert.Single(earth.FillDelaminateEarthinessInfoArray).Earthiness);
            // A negative quantity marks it for calculation: -1 and -0.1 give true and 3.5 gives
            // false; below, -2 turns fill on and zero turns trolley off.
            earth.Dig = -1;
            earth.Fill = 3.5;
            earth.Trolley = -0.1;
            Assert.Equal((true, false, true), (earth.CalculateDig, earth.CalculateFill, earth.CalculateTrolley));
            earth.Fill = -2;
            earth.Trolley = 0;
            Assert.Equal((true, false), (earth.CalculateFill, earth.CalculateTrolley));
        }

        [Fact]
        public void LayerRules()
        {
            DelaminateEarthiness earth = NewEarth();
            // With no dig layers, the dig side is not layered and removing the last layer fails.
            Assert.False(earth.IsDelaminateEarthiness(Dig));
            Assert.False(earth.RemoveLastDelaminateEarthinessInfo(Dig));
            earth.DigDelaminateEarthinessInfoArray = new List<DelaminateEarthinessInfo> {
                new DelaminateEarthinessInfo("a", 1), new DelaminateEarthinessInfo("b", 2), new DelaminateEarthinessInfo("c", 3), new DelaminateEarthinessInfo("d", 4) };
            // Setting the fill count to 1 is enough to make the fill side layered.
            earth.FillDelaminateEarthinessInfoCount = 1;
            Assert.True(earth.IsDigDelaminateEarthiness && earth.IsFillDelaminateEarthiness);

            // Indices run 0 to 3, so 4 is rejected; removing index 1 takes out b, then first and
            // last remove a and d, leaving c.
            Assert.False(earth.RemoveDelaminateEarthinessInfo(4, Dig));
            Assert.True(earth.RemoveDelaminateEarthinessInfo(1, Dig));
            Assert.True(earth.RemoveFirstDelaminateEarthinessInfo(Dig));
            Assert.True(earth.RemoveLastDelaminateEarthinessInfo(Dig));
            Assert.Equal("c", Assert.Single(earth.DigDelaminateEarthinessInfoArray).Earthiness);
            Assert.Equal(1, earth.GetDelaminateEarthinessLayerCount(Fill));

            // Clearing the fill count turns off only the fill side.
            earth.FillDelaminateEarthinessInfoCount = 0;
            Assert.False(earth.IsDelaminateEarthiness(Fill));
            Assert.True(earth.IsDelaminateEarthiness(Dig));
        }
    }
}
