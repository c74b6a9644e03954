/*
 * Registers the module's runtime classes with the host when the assembly loads and undoes this on
 * unload; the assembly attribute makes the host call Initialize and Terminate. Initialize calls
 * rxInit for each class, passing the name of its parent class and a pseudo-constructor, and the
 * list registers each class after the class it names as parent. It then builds the class hierarchy
 * once. Along the way it registers the app cleanup and stores a new doc manager reactor in a
 * static field. Terminate destroys and deletes that reactor, runs the exit callback, unregisters
 * the classes and rebuilds the hierarchy.
 */
using Autodesk.AutoCAD.Runtime;

[assembly: ExtensionApplication(typeof(GARLETOR.Circuitry.CircuitryEntityApp))]

namespace GARLETOR.Circuitry
{
    // The start: what the module's kInitAppMsg did (rxInit, acrxBuildClassHierarchy), and its undoing on unload.
    public sealed class CircuitryEntityApp : IExtensionApplication
    {
        /// <summary>
        /// The registration order follows the tree: a class always appears below the class it names
        /// as parent.
        /// </summary>
        public unsafe void Initialize()
        {
            // The root of the module's tree, hung directly under the host's AcDbEntity.
            Module1.rxInit<GARLETORAcDbCircuitryEntityBase>("AcDbEntity", &GARLETORAcDbCircuitryEntityBase.pseudoConstructor);
            // The common parent of most entity families below.
            Module1.rxInit<GARLETORAcDbCircuitryEntity>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbCircuitryEntity.pseudoConstructor);
            // GARLETORHelper: app cleanup and the doc manager reactor
            Module1.RegisterAppCleanup();
            // Kept in a static field so that Terminate can destroy and delete this same reactor.
            GARLETORDocManagerReactor.pReactor = Module1.NewDocManagerReactor();
            // polyline entities
            Module1.rxInit<GARLETORAcDbSinglePolyline>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbSinglePolyline.pseudoConstructor);
            // Single-polyline family: the pole link line, the pipe base with its pipe and
            // clustered pipe, and the messengers.
            Module1.rxInit<GARLETORAcDbPoleLinkLine>("GARLETORAcDbSinglePolyline", &GARLETORAcDbPoleLinkLine.pseudoConstructor);
            // Pipe and ClusteredPipe are both registered under this class.
            Module1.rxInit<GARLETORAcDbPipeBase>("GARLETORAcDbSinglePolyline", &GARLETORAcDbPipeBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipe>("GARLETORAcDbPipeBase", &GARLETORAcDbPipe.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbClusteredPipe>("GARLETORAcDbPipeBase", &GARLETORAcDbClusteredPipe.pseudoConstructor);
            // The general polyline hangs directly under the circuitry entity, beside the single
            // polyline rather than under it.
            Module1.rxInit<GARLETORAcDbPolyline>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbPolyline.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbMessenger>("GARLETORAcDbSinglePolyline", &GARLETORAcDbMessenger.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbWallMessenger>("GARLETORAcDbSinglePolyline", &GARLETORAcDbWallMessenger.pseudoConstructor);
            // The cable family, with the fiber cable and the electric cable as its two children.
            Module1.rxInit<GARLETORAcDb_Cable>("GARLETORAcDbCircuitryEntity", &GARLETORAcDb_Cable.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberCable>("GARLETORAcDb_Cable", &GARLETORAcDbFiberCable.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricCable>("GARLETORAcDb_Cable", &GARLETORAcDbElectricCable.pseudoConstructor);
            // block-reference entities
            Module1.rxInit<GARLETORAcDbBlockReference>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbBlockReference.pseudoConstructor);
            // Parent of the pole and of the manhole; BlockLinkTool opens blocks as this type to
            // read their attached entities.
            Module1.rxInit<GARLETORAcDbBlockReferenceEx>("GARLETORAcDbBlockReference", &GARLETORAcDbBlockReferenceEx.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPole>("GARLETORAcDbBlockReferenceEx", &GARLETORAcDbPole.pseudoConstructor);
            // The valve and the airblock both derive from the charge valve.
            Module1.rxInit<GARLETORAcDbChargeValve>("GARLETORAcDbBlockReference", &GARLETORAcDbChargeValve.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbValve>("GARLETORAcDbChargeValve", &GARLETORAcDbValve.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbAirblock>("GARLETORAcDbChargeValve", &GARLETORAcDbAirblock.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableSplice>("GARLETORAcDbBlockReference", &GARLETORAcDbCableSplice.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableProtection>("GARLETORAcDbBlockReference", &GARLETORAcDbCableProtection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberCableProtection>("GARLETORAcDbCableProtection", &GARLETORAcDbFiberCableProtection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricCableProtection>("GARLETORAcDbCableProtection", &GARLETORAcDbElectricCableProtection.pseudoConstructor);
            // Shared parent of the linkbox and disbox bases, each of which has cable and fiber
            // variants.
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
            // Derives from the host's AcDbBlockReference, outside the module's tree.
            Module1.rxInit<GARLETORAcDbWorkLoadTable>("AcDbBlockReference", &GARLETORAcDbWorkLoadTable.pseudoConstructor);
            // Derives straight from AcDbEntity, also outside the module's tree.
            Module1.rxInit<GARLETORAcDbBorder>("AcDbEntity", &GARLETORAcDbBorder.pseudoConstructor);
            // leader entities
            Module1.rxInit<GARLETORAcDbLeader>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbLeader.pseudoConstructor);
            // Parent of the user entity, the pole ancillary device and the pole root fixation.
            Module1.rxInit<GARLETORAcDbPoleLeader>("GARLETORAcDbLeader", &GARLETORAcDbPoleLeader.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbUserEntity>("GARLETORAcDbPoleLeader", &GARLETORAcDbUserEntity.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPoleAncillaryDevice>("GARLETORAcDbPoleLeader", &GARLETORAcDbPoleAncillaryDevice.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPoleRootFixation>("GARLETORAcDbPoleLeader", &GARLETORAcDbPoleRootFixation.pseudoConstructor);
            // Listed among the leaders, but its parent is the extended block reference registered
            // earlier.
            Module1.rxInit<GARLETORAcDbManHole>("GARLETORAcDbBlockReferenceEx", &GARLETORAcDbManHole.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbManHoleVSection>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbManHoleVSection.pseudoConstructor);
            // The cable defend, excavate road and unearth leaders each have fiber and electric
            // children; the excavate road also has a pipe child.
            Module1.rxInit<GARLETORAcDbCableDefend>("GARLETORAcDbLeader", &GARLETORAcDbCableDefend.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberCableDefend>("GARLETORAcDbCableDefend", &GARLETORAcDbFiberCableDefend.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricCableDefend>("GARLETORAcDbCableDefend", &GARLETORAcDbElectricCableDefend.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbExcavateRoad>("GARLETORAcDbLeader", &GARLETORAcDbExcavateRoad.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeExcavateRoad>("GARLETORAcDbExcavateRoad", &GARLETORAcDbPipeExcavateRoad.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberExcavateRoad>("GARLETORAcDbExcavateRoad", &GARLETORAcDbFiberExcavateRoad.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricExcavateRoad>("GARLETORAcDbExcavateRoad", &GARLETORAcDbElectricExcavateRoad.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbUnearth>("GARLETORAcDbLeader", &GARLETORAcDbUnearth.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberUnearth>("GARLETORAcDbUnearth", &GARLETORAcDbFiberUnearth.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbElectricUnearth>("GARLETORAcDbUnearth", &GARLETORAcDbElectricUnearth.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbSubPipe>("GARLETORAcDbLeader", &GARLETORAcDbSubPipe.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbSteelBar>("GARLETORAcDbLeader", &GARLETORAcDbSteelBar.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbLiftingPipe>("GARLETORAcDbLeader", &GARLETORAcDbLiftingPipe.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbMessengerKink>("GARLETORAcDbLeader", &GARLETORAcDbMessengerKink.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbLeaderFiber>("GARLETORAcDbLeader", &GARLETORAcDbLeaderFiber.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeBreastBoard>("GARLETORAcDbLeader", &GARLETORAcDbPipeBreastBoard.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbManholeBurrow>("GARLETORAcDbLeader", &GARLETORAcDbManholeBurrow.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCableManholePumpWater>("GARLETORAcDbLeader", &GARLETORAcDbCableManholePumpWater.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeManholePumpWater>("GARLETORAcDbLeader", &GARLETORAcDbPipeManholePumpWater.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbAssistMessenger>("GARLETORAcDbLeader", &GARLETORAcDbAssistMessenger.pseudoConstructor);
            // pipe vertical sections
            Module1.rxInit<GARLETORAcDbPipeVSectionBase>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbPipeVSectionBase.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeVSection>("GARLETORAcDbPipeVSectionBase", &GARLETORAcDbPipeVSection.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbClusteredPipeVSection>("GARLETORAcDbPipeVSectionBase", &GARLETORAcDbClusteredPipeVSection.pseudoConstructor);
            // section details
            Module1.rxInit<GARLETORAcDbPipeVSectionAltitudeLine>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbPipeVSectionAltitudeLine.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbMunicipalPipeVSection>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbMunicipalPipeVSection.pseudoConstructor);
            // other entities
            Module1.rxInit<GARLETORAcDbSolidCircle>("GARLETORAcDbCircuitryEntityBase", &GARLETORAcDbSolidCircle.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbMunicipalPipe>("GARLETORAcDbSolidCircle", &GARLETORAcDbMunicipalPipe.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbRoadElevation>("GARLETORAcDbSolidCircle", &GARLETORAcDbRoadElevation.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbPipeCitedOn>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbPipeCitedOn.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbSupport>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbSupport.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbCoveredWirePlasticChannelSlab>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbCoveredWirePlasticChannelSlab.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbManHoleBreastBoard>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbManHoleBreastBoard.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbWallMessengerBracket>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbWallMessengerBracket.pseudoConstructor);
            Module1.rxInit<GARLETORAcDbFiberSpliceCase>("GARLETORAcDbCircuitryEntity", &GARLETORAcDbFiberSpliceCase.pseudoConstructor);
            // Derives from AcDbObject, so it is the one non-entity class registered here.
            Module1.rxInit<GARLETORAcDbCableMarkStyle>("AcDbObject", &GARLETORAcDbCableMarkStyle.pseudoConstructor);
            // Builds the hierarchy once, after every class has been registered.
            Module1.acrxBuildClassHierarchy();
        }

        /// <summary>
        /// Undoes Initialize: the reactor goes first, then the exit callback, then the class
        /// registrations.
        /// </summary>
        public unsafe void Terminate()
        {
            // GARLETORHelper: app cleanup and the doc manager reactor
            Module1.DestroyReactor(GARLETORDocManagerReactor.pReactor);
            // Frees the reactor only after DestroyReactor has detached it.
            Module1.delete(GARLETORDocManagerReactor.pReactor);
            Module1._exit_callback();
            // Unregisters the classes, and the hierarchy is then rebuilt without them.
            Module1.rxUninit();
            Module1.acrxBuildClassHierarchy();
        }
    }
}
