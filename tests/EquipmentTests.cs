/*
 * Checks per-kind settings on cable equipment (splices, protections, link boxes, distribution
 * boxes). It also checks values that pole fittings derive from what is set: the stay-wire count
 * from the style, the drawback elevations from the height, and a fiber plate's mark-text position
 * from its rotation and font height. Some state is written straight into the native object through
 * UnmanagedObject, as a drawing read in would set it, and the stored result is read back the same
 * way.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public unsafe class EquipmentTests
    {
        [Fact]
        public void CableEquipmentKeepsWhatIsSet()
        {
            CableSplice splice = Host.Create<CableSplice>("GARLETORAcDbCableSplice");
            splice.splicePair = 200;
            splice.cableWireSize = 0.4;
            FiberCableProtection protection = Host.Create<FiberCableProtection>("GARLETORAcDbFiberCableProtection");
            protection.protectionLength = 12;
            protection.drawingType = CableProtection.DrawingType.TYPE_OnlyDiagram;
            CableLinkbox linkbox = Host.Create<CableLinkbox>("GARLETORAcDbCableLinkbox");
            linkbox.capability = 100;
            linkbox.isMarkCapability = true;
            linkbox.cablePair = 50;
            FiberDisBox disbox = Host.Create<FiberDisBox>("GARLETORAcDbFiberDisBox");
            disbox.disLinePair = 10;
            disbox.isMarkOldNumber = true;
            disbox.isMarkNumber = true;

            // cableWireSize is read from the splice opened again by id.
            Assert.Equal(new[] { 200.0, 0.4 }, new[] { splice.splicePair, ((CableSplice)splice.ObjectId.GetObject(OpenMode.ForRead)).cableWireSize });
            CableProtection again = (CableProtection)protection.ObjectId.GetObject(OpenMode.ForRead);
            Assert.Equal(12, again.protectionLength);
            Assert.Equal(CableProtection.DrawingType.TYPE_OnlyDiagram, again.drawingType);
            // IsBarrel follows the protection type string, so writing one natively changes the
            // answer without any managed setter.
            Assert.False(again.IsBarrel); // its protection type is not a pipe's
            ((GARLETORAcDbCableProtection*)again.UnmanagedObject)->protectionType = Module1.NativeString("钢管");
            Assert.True(again.IsBarrel); // as a drawing read in names a steel pipe
            Assert.Equal(new[] { 100u, 50u }, new[] { linkbox.capability, linkbox.cablePair });
            // Marking the capability leaves the number mark off.
            Assert.True(linkbox.isMarkCapability && !linkbox.isMarkNumber);
            Assert.Equal(10, disbox.disLinePair);
            Assert.True(disbox.isMarkOldNumber && disbox.isMarkNumber && !disbox.isMarkCableColNumber);
            // A new airblock has an empty barrel specification.
            Assert.Equal("", Host.Create<Airblock>("GARLETORAcDbAirblock").barrelSpecification);
        }

        [Fact]
        public void PoleFittingsDeriveWhatFollowsAndPlaceTheMark()
        {
            StayWire wire = Host.Create<StayWire>("GARLETORAcDbStayWire");
            wire.style = StayWire.StayWireStyleEnum.Style_AnglePole;
            // The style alone sets the count: an angle-pole style gives one wire and a
            // three-direction style gives three.
            Assert.Equal(1, wire.Count);
            wire.style = StayWire.StayWireStyleEnum.Style_ThreeDirection;
            Assert.Equal(3, wire.Count);

            Drawback drawback = Host.Create<Drawback>("GARLETORAcDbDrawback");
            // By default the elevation is the top, so the bottom is 10 − 2 = 8. With
            // useBottomElevation the elevation becomes the bottom and the top is 10 + 2 = 12.
            drawback.elevation = 10;
            drawback.RealHeight = 2;
            Assert.Equal(new[] { 10.0, 8.0 }, new[] { drawback.TopElevation, drawback.BottomElevation });
            drawback.useBottomElevation = true;
            Assert.Equal(new[] { 12.0, 10.0 }, new[] { drawback.TopElevation, drawback.BottomElevation });

            StayBar bar = Host.Create<StayBar>("GARLETORAcDbStayBar");
            bar.Length = 2.5;
            bar.isMarkLength = true;
            // Material reads empty when never set.
            Assert.True(bar.isMarkLength && bar.Length == 2.5 && bar.material == "");

            // A plate turned a quarter turn: its mark text stands one text height to its left (above) or right (below).
            FiberPlate plate = Host.Create<FiberPlate>("GARLETORAcDbFiberPlate");
            plate.rotation = Math.PI / 2;
            plate.FontHeight = 2;
            // At rotation π/2 the one-font-height offset of 2 runs along x: −2 for true and +2 for
            // false, with y staying 0.
            plate.CalMarkTextPostion(true);
            Assert.Equal(-2, MarkPosition(plate).X, 9);
            plate.CalMarkTextPostion(false);
            Assert.Equal(2, MarkPosition(plate).X, 9);
            Assert.Equal(0, MarkPosition(plate).Y, 9);
        }

        /// <summary>
        /// Reads the stored mark position straight from the native plate.
        /// </summary>
        private static Autodesk.AutoCAD.Geometry.Point3d MarkPosition(FiberPlate plate) => ((GARLETORAcDbFiberPlate*)plate.UnmanagedObject)->markTextPosition;
    }
}
