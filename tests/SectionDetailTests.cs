using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class SectionDetailTests
    {
        [Fact]
        public void AltitudeLineSpreadsItsPointsAndConvertsAltitudes()
        {
            var line = Host.Create<PipeVSectionAltitudeLine>("GARLETORAcDbPipeVSectionAltitudeLine");
            line.subLineSpaceType = PipeVSectionAltitudeLine.SubLineTypeEnum.SubLineType_2;
            line.textShowStyle = PipeVSectionAltitudeLine.TextShowStyleEnum.TextShowStyle_Both;
            line.baseYValue = 50;
            line.VerticalProperty.verScale = 10;
            line.AutoCalculatePointsYValue(13.3, 17.8);

            var again = (PipeVSectionAltitudeLine)line.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal(PipeVSectionAltitudeLine.TextShowStyleEnum.TextShowStyle_Both, again.textShowStyle);
            Assert.Equal(2, again.SubLineSpace);
            Assert.Equal(12, again.baseValue);
            Assert.Equal(50, again.GetScreenYValueByAltitude(12));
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
            read.TopElevation = 12;
            Assert.Equal(12, read.Elevation);
            Assert.Equal(10, read.BottomElevation);
            Assert.Equal(11, read.CenterElevation);
        }
    }
}
