/*
 * Exercises CirUtility's static helpers against the working database that Host provides. The areas
 * covered are dictionary lookups, layer creation, path search between blocks over their attached
 * links, pipe creation from unearths and clustered pipes, mark-text measuring and turning, and the
 * process-wide settings and licence flags. Dictionary getters read the shipped file unless the
 * GARLETOR_DICTIONARY environment variable names another one. Several tests change shared static
 * state (settings, the environment variable, a system variable), so a finally block or
 * InitialSomeData puts it back for the tests that follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public class CirUtilityTests
    {
        [Fact]
        public void DictionaryListsComeFromTheShippedFile()
        {
            Assert.Contains("水泥杆", CirUtility.GetPoleType().Keys);
            // GetPoleSpecification maps each pole type to its list of sizes, keyed the same way
            // GetPoleType lists them.
            Assert.Contains(12.0, CirUtility.GetPoleSpecification()["水泥杆"]);
            Assert.Contains(144, CirUtility.GetFiberCoreCount());
            Assert.Equal("块", CirUtility.GetCableProtectionUnit()["水泥槽"]);
            // The names come back in the order the enum values are passed, not in declaration
            // order.
            Assert.Equal(new[] { "拆除", "新建" }, CirUtility.GetPropertyStringArray(DevicePropertyEnum.Backout, DevicePropertyEnum.New));
            Assert.Equal(4, CirUtility.DeviceProperty.Count);
            // Without the flag the 无 entry is left out. Passing true includes it with a single
            // thickness of 0.
            Assert.DoesNotContain("无", CirUtility.GetExcavateRoadThick().Keys);
            Assert.Equal(new[] { 0.0 }, CirUtility.GetExcavateRoadThick(true)["无"]);
        }

        [Fact]
        public void AGetterWhoseEntryOrFileIsNotThereGivesNull()
        {
            // The file holds only a PipeType section, so every other getter finds its entry
            // missing.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[PipeType]\n主干管道\n");
            Environment.SetEnvironmentVariable("GARLETOR_DICTIONARY", file);
            try
            {
                Assert.Equal(new[] { "主干管道" }, CirUtility.GetPipeType());
                // A missing section gives null rather than an empty list.
                Assert.Null(CirUtility.GetPipeUser());
                Assert.Null(CirUtility.GetPoleType());
                Environment.SetEnvironmentVariable("GARLETOR_DICTIONARY", file + ".missing");
                // A file that does not exist also gives null. GetPropertyStringArray then gives an
                // empty array rather than null.
                Assert.Null(CirUtility.GetPipeType());
                Assert.Empty(CirUtility.GetPropertyStringArray(DevicePropertyEnum.New));
            }
            finally
            {
                // Clearing the variable in finally keeps later tests on the shipped file, even
                // when an assertion above fails.
                Environment.SetEnvironmentVariable("GARLETOR_DICTIONARY", null);
            }
        }

        [Fact]
        public void CreateLayerMakesTheLayerInTheGivenOrWorkingDatabase()
        {
            using (Database db = new Database(true, true))
            {
                // Color index 4 by the ByAci method; the layer record must show both the linetype
                // and that index.
                Assert.True(CirUtility.CreateLayer("管道", "DASHED", Color.FromColorIndex(ColorMethod.ByAci, 4), db));
                Assert.Equal(new object[] { "DASHED", (short)4 }, new object[] { db.Layers["管道"].Linetype, db.Layers["管道"].Color.ColorIndex });
            }
            // With no database argument the layer goes into the working database, Host.Db here,
            // and the color is given as a plain index.
            Assert.True(CirUtility.CreateLayer("光缆", "CONTINUOUS", 1));
            Assert.Equal(1, Host.Db.Layers["光缆"].Color.ColorIndex);
            // The cable and fiber excavate-road layer names must differ.
            Assert.NotEqual(LayerName.layer_CABLEEXCAVATEROAD, LayerName.layer_FIBEREXCAVATEROAD);
        }

        [Fact]
        public void PathsBetweenTwoBlocksGoThroughTheirAttachedLinks()
        {
            Pole a = Host.Create<Pole>("GARLETORAcDbPole"), b = Host.Create<Pole>("GARLETORAcDbPole"), c = Host.Create<Pole>("GARLETORAcDbPole");
            Pole alone = Host.Create<Pole>("GARLETORAcDbPole");
            // Three links join the three poles in a triangle; the fourth pole has no link.
            ObjectId ab = Link(a, b), bc = Link(b, c), ac = Link(a, c);
            RXClass pole = RXClass.GetClass(typeof(Pole)), line = RXClass.GetClass(typeof(PoleLinkLine));

            // Each path alternates block id and link id from start to end. From a to c there are
            // exactly two: the direct way through ac, and the way through b.
            List<List<ObjectId>> paths = CirUtility.GetAllPathBetweenTwoBlock(a.ObjectId, c.ObjectId, pole, line);
            Assert.Equal(2, paths.Count);
            Assert.Contains(new List<ObjectId> { a.ObjectId, ac, c.ObjectId }, paths);
            Assert.Contains(new List<ObjectId> { a.ObjectId, ab, b.ObjectId, bc, c.ObjectId }, paths);
            Assert.Empty(CirUtility.GetAllPathBetweenTwoBlock(a.ObjectId, alone.ObjectId, pole, line));
            // Through links of another class there is no way.
            Assert.Empty(CirUtility.GetAllPathBetweenTwoBlock(a.ObjectId, c.ObjectId, pole, RXClass.GetClass(typeof(Messenger))));
            // A null block class gives null, unlike an unreachable target, which gives an empty
            // list.
            Assert.Null(CirUtility.GetAllPathBetweenTwoBlock(a.ObjectId, c.ObjectId, null, line));
        }

        /// <summary>
        /// Attaches one new link id to both poles, which is what the path search follows.
        /// </summary>
        private static ObjectId Link(Pole from, Pole to)
        {
            ObjectId link = Host.Db.CreateObject("GARLETORAcDbPoleLinkLine");
            from.AddAttachEnt(link);
            to.AddAttachEnt(link);
            return link;
        }

        [Fact]
        public void PipesAreMadeFromAnUnearthAndFromAClusteredPipe()
        {
            Unearth unearth = Host.Create<Unearth>("GARLETORAcDbFiberUnearth");
            unearth.length = 12;
            // The replace property set here must carry over to the cluster and to the pipes made
            // from it.
            unearth.SetReplaceProperty();
            // An unearth drawn on a licensed seat carries its creation stamp; what is made from it does not.
            unsafe { ((GARLETORAcDbCircuitryEntityBase*)unearth.UnmanagedObject)->createdGID = Module1.NativeString("GID-1"); }
            using (ClusteredPipe cluster = CirUtility.CreateAcDbClusteredPipeByUnearth(unearth))
            {
                // An unearth of length 12 becomes a two-point cluster.
                Assert.Equal(2u, cluster.PointsCount);
                Assert.True(cluster.IsReplaceProperty);
                Assert.Equal((true, false), (unearth.isValidEntity, cluster.isValidEntity));
                cluster.PipeBaseInfo.PartEnvelopInfoArray = new List<PipeBaseInfo.PartEnvelopInfo> { new PipeBaseInfo.PartEnvelopInfo() };
                // With one laying-part entry the count reads 1. Appending one PipeInfo makes the
                // cluster yield two pipes.
                Assert.Equal(1, cluster.ClusteredPipeInfo.PipeCount);
                cluster.ClusteredPipeInfo.AppendPipeInfoAt(new ClusteredPipeInfo.PipeInfo());
                List<Pipe> pipes = CirUtility.CreateAcDbPipeByDBEntity(cluster);
                Assert.Equal(2, pipes.Count);
                Polyline path = new Polyline();
                pipes[1].GetPolyline(path);
                // The second pipe's path ends at (12, 0), the unearth's length along x.
                Assert.Equal(new Point2d(12, 0), path.GetPoint2dAt(1));
                Assert.True(pipes[1].IsReplaceProperty);
                // Each pipe has its own laying parts.
                pipes[0].PipeBaseInfo.PartEnvelopInfoArray = new List<PipeBaseInfo.PartEnvelopInfo>();
                Assert.Single(pipes[1].PipeBaseInfo.PartEnvelopInfoArray);
            }
            // An unearth gives one pipe directly. An entity of another kind, such as a pole, gives
            // null.
            Assert.Single(CirUtility.CreateAcDbPipeByDBEntity(unearth));
            Assert.Null(CirUtility.CreateAcDbPipeByDBEntity(Host.Create<Pole>("GARLETORAcDbPole")));
        }

        [Fact]
        public void MarkTextIsMeasuredWithTheMarkStyleAndTurnedUpright()
        {
            // Four characters at 3.0 × 0.7 each give a width of 8.4 and a height of 3.0.
            Assert.Equal(new Point2d(4 * 3.0 * 0.7, 3.0), CirUtility.GetSystemMarkTextExtents("GYTA"));
            // An angle past the limit is turned half a turn, so π + 0.5 comes back as 0.5 against
            // the quarter-turn limit. With the limit taken from the database, −0.5 comes back as
            // 2π − 0.5.
            Assert.Equal(0.5, CirUtility.GetCustomTextAngle(0.5, Math.PI / 2), 9);
            Assert.Equal(0.5, CirUtility.GetCustomTextAngle(Math.PI + 0.5, Math.PI / 2), 9);
            Assert.Equal(2 * Math.PI - 0.5, CirUtility.GetCustomTextAngle(-0.5, Host.Db), 9);
        }

        [Fact]
        public void SettingsKeepAndTheLicenceRefuses()
        {
            CirUtility.AutoSwitchWorkSpace = true;
            CirUtility.ValueDefault = true;
            CirUtility.CableSpliceSeprate = 3;
            Assert.Equal(new object[] { true, true, 3 }, new object[] { CirUtility.AutoSwitchWorkSpace, CirUtility.ValueDefault, CirUtility.CableSpliceSeprate });
            // InitialSomeData puts the three settings back to false, false and 0.
            CirUtility.InitialSomeData();
            Assert.Equal(new object[] { false, false, 0 }, new object[] { CirUtility.AutoSwitchWorkSpace, CirUtility.ValueDefault, CirUtility.CableSpliceSeprate });

            ObjectId[] ids = { Host.Db.CreateObject("GARLETORAcDbPole") };
            // The ids become the implied selection that the editor then reports.
            CirUtility.SSSetFirst(new List<ObjectId>(ids));
            Assert.Equal(ids, Application.Editor.SelectImplied());
            Assert.NotEqual(IntPtr.Zero, CirUtility.TopicHelp());
            // The topic string joins the help file to topic 0.
            Assert.Equal("GARLETOR.chm::0", Application.HelpTopic);
            // ModuleType reads this system variable.
            Application.SetSystemVariable("GARLETORMODULE", 2);
            Assert.Equal(2, CirUtility.ModuleType);

            // The licence check refuses in this environment, so GARLETORSoft stays false and
            // _______Value stays 0.
            CirUtility.RandomValid();
            Assert.False(CirUtility.GARLETORSoft);
            Assert.Equal(0, CirUtility._______Value);
        }
    }
}
