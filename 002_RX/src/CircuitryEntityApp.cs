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
            Module1.RegisterAppCleanup();
            GARLETORDocManagerReactor.pReactor = Module1.NewDocManagerReactor();
            // issue 4
            // issue 5
            // issue 6
            // issue 7
            Module1.rxInit<GARLETORAcDbPipeVSectionBase>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbPipeVSectionBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeVSection>("GARLETORAcDbPipeVSectionBase", &GARLETORAcDbPipeVSection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbClusteredPipeVSection>("GARLETORAcDbPipeVSectionBase", &GARLETORAcDbClusteredPipeVSection.pseudoConstructor);
            // issue 8
            // issue 9
            Module1.rxInit<GARLETORAcDbSolidCircle>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbSolidCircle.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbMunicipalPipe>("GARLETORAcDbSolidCircle", &GARLETORAcDbMunicipalPipe.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbRoadElevation>("GARLETORAcDbSolidCircle", &GARLETORAcDbRoadElevation.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeCitedOn>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbPipeCitedOn.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbSupport>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbSupport.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCoveredWirePlasticChannelSlab>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbCoveredWirePlasticChannelSlab.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbManHoleBreastBoard>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbManHoleBreastBoard.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbWallMessengerBracket>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbWallMessengerBracket.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberSpliceCase>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbFiberSpliceCase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableMarkStyle>("AcDbObject", &GARLETORAcDbCableMarkStyle.pseudoConstructor);
            // issue 10
            // issue 11
            Module1.acrxBuildClassHierarchy();
        }

        public unsafe void Terminate()
        {
            // issue 3
            Module1.DestroyReactor(GARLETORDocManagerReactor.pReactor);
            Module1.delete(GARLETORDocManagerReactor.pReactor);
            Module1._exit_callback();
            Module1.rxUninit();
            Module1.acrxBuildClassHierarchy();
        }
    }
}
