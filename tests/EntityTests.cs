/*
 * Checks that the common attributes of the circuitry entity base read back the same on the object
 * opened again by its ObjectId, and that the four device-property setters exclude one another.
 * Values never set come back as empty strings, and the creation stamp stays empty because the
 * licence refuses.
 */
using Autodesk.AutoCAD.Colors;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class EntityTests
    {
        [Fact]
        public void CommonAttributesKeepWhatIsSet()
        {
            DBEntity e = Host.Create<DBEntity>("GARLETORAcDbCircuitryEntity");
            e.ColorMark = Color.FromColorIndex(ColorMethod.ByAci, 3);
            e.FontHeight = 2.5;
            e.FontWidthFactor = 0.8;
            e.TextAngleCriticalValue = 100;
            e.TrimLengthZero = true;
            e.ManDate = 20261210;
            e.materialCoefficient = 1.1;
            e.machineCoefficient = 1.2;
            e.manpowerCoefficient = 1.3;
            e.NeedStatistics = false;
            e.installDate = 45000;
            e.deliverDate = 45010;
            e.DrawPropertyMark = true;
            e.PropertyMarkScale = 2;

            // Every value below is checked on the object opened again by id, not on e.
            DBEntity again = (DBEntity)e.ObjectId.GetObject(Autodesk.AutoCAD.DatabaseServices.OpenMode.ForRead);
            Assert.Equal((ColorMethod.ByAci, (short)3), (again.ColorMark.ColorMethod, again.ColorMark.ColorIndex));
            Assert.Equal(2.5, again.FontHeight);
            Assert.Equal(0.8, again.FontWidthFactor);
            Assert.Equal(100, again.TextAngleCriticalValue);
            Assert.True(again.TrimLengthZero);
            Assert.Equal(20261210, again.ManDate);
            Assert.Equal(new[] { 1.1, 1.2, 1.3 }, new[] { again.materialCoefficient, again.machineCoefficient, again.manpowerCoefficient });
            Assert.False(again.NeedStatistics);
            Assert.Equal(45000, again.installDate);
            Assert.Equal(45010, again.deliverDate);
            Assert.True(again.DrawPropertyMark);
            Assert.Equal(2, again.PropertyMarkScale);
            // Region and owner were never set and read back as empty strings.
            Assert.Equal("", again.Region);
            Assert.Equal("", again.owner);
            // The creation stamps come from the licence, which refuses here.
            Assert.Equal("", again.CreatedGID);
            // With no creation stamp the entity counts as not valid. Compare the unearth in
            // CirUtilityTests, where a written stamp makes it valid.
            Assert.False(again.isValidEntity);
        }

        [Fact]
        public void PropertySettersMakeExactlyTheMatchingStateTrue()
        {
            DBEntity e = Host.Create<DBEntity>("GARLETORAcDbCircuitryEntity");
            // Each setter clears the other three states, so exactly one Is flag is true after
            // every call.
            e.SetNewProperty();
            Assert.Equal(new[] { true, false, false, false }, new[] { e.IsNewProperty, e.IsOldProperty, e.IsReplaceProperty, e.IsBackoutProperty });
            e.SetOldProperty();
            Assert.Equal(new[] { false, true, false, false }, new[] { e.IsNewProperty, e.IsOldProperty, e.IsReplaceProperty, e.IsBackoutProperty });
            e.SetReplaceProperty();
            Assert.Equal(new[] { false, false, true, false }, new[] { e.IsNewProperty, e.IsOldProperty, e.IsReplaceProperty, e.IsBackoutProperty });
            e.SetBackoutProperty();
            // Property reports the same state as an enum value.
            Assert.Equal(DevicePropertyEnum.Backout, e.Property);
            Assert.Equal(new[] { false, false, false, true }, new[] { e.IsNewProperty, e.IsOldProperty, e.IsReplaceProperty, e.IsBackoutProperty });
        }
    }
}
