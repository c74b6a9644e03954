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
            RXClass.BuildClassHierarchy();
        }

        public void Terminate()
        {
            Module1.rxUninit();
            RXClass.BuildClassHierarchy();
        }
    }
}
