using Autodesk.AutoCAD.Runtime;

[assembly: ExtensionApplication(typeof(GARLETOR.Circuitry.CircuitryEntityApp))]

namespace GARLETOR.Circuitry
{
    // The start: what the module's kInitAppMsg did (rxInit, acrxBuildClassHierarchy), and its undoing on unload.
    public sealed class CircuitryEntityApp : IExtensionApplication
    {
        public unsafe void Initialize()
        {
            Module1.rxInit<GARLETORAcDbCircuitryEntityBase>("AcDbEntity", &GARLETORAcDbCircuitryEntityBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCircuitryEntity>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbCircuitryEntity.pseudoConstructor);
            // (each area's native classes)
            // issue 3
            // issue 4
            // issue 5
            Module1.rxInit<GARLETORAcDbBlockReference>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbBlockReference.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbBlockReferenceEx>("GARLETORAcDbBlockReference", &GARLETORAcDbBlockReferenceEx.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPole>("GARLETORAcDbBlockReferenceEx", &GARLETORAcDbPole.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbChargeValve>("GARLETORAcDbBlockReference", &GARLETORAcDbChargeValve.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbValve>("GARLETORAcDbChargeValve", &GARLETORAcDbValve.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbAirblock>("GARLETORAcDbChargeValve", &GARLETORAcDbAirblock.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableSplice>("GARLETORAcDbBlockReference", &GARLETORAcDbCableSplice.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableProtection>("GARLETORAcDbBlockReference", &GARLETORAcDbCableProtection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberCableProtection>("GARLETORAcDbCableProtection", &GARLETORAcDbFiberCableProtection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricCableProtection>("GARLETORAcDbCableProtection", &GARLETORAcDbElectricCableProtection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbLinkboxDisboxBase>("GARLETORAcDbBlockReference", &GARLETORAcDbLinkboxDisboxBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbLinkboxBase>("GARLETORAcDbLinkboxDisboxBase", &GARLETORAcDbLinkboxBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbDisBoxBase>("GARLETORAcDbLinkboxDisboxBase", &GARLETORAcDbDisBoxBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableLinkbox>("GARLETORAcDbLinkboxBase", &GARLETORAcDbCableLinkbox.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberLinkbox>("GARLETORAcDbLinkboxBase", &GARLETORAcDbFiberLinkbox.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableDisBox>("GARLETORAcDbDisBoxBase", &GARLETORAcDbCableDisBox.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberDisBox>("GARLETORAcDbDisBoxBase", &GARLETORAcDbFiberDisBox.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbStayBar>("GARLETORAcDbBlockReference", &GARLETORAcDbStayBar.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbStayWire>("GARLETORAcDbBlockReference", &GARLETORAcDbStayWire.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbDrawback>("GARLETORAcDbBlockReference", &GARLETORAcDbDrawback.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbBurrow>("GARLETORAcDbBlockReference", &GARLETORAcDbBurrow.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberPlate>("GARLETORAcDbBlockReference", &GARLETORAcDbFiberPlate.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbBorder>("AcDbEntity", &GARLETORAcDbBorder.pseudoConstructor);
            // issue 6
            // issue 7
            // issue 8
            // issue 9
            // issue 10
            // issue 11
            RXClass.BuildClassHierarchy();
        }

        public void Terminate()
        {
            Module1.rxUninit();
            RXClass.BuildClassHierarchy();
        }
    }
}
