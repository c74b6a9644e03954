/*
 * Checks the attachment list and block-data copying on Pole and Valve entities, each test making
 * its entities through Host in the shared working database. AddAttachEnt appends when given no
 * index or inserts at the index given, and it refuses an id already in the list or an index past
 * the end. The RemoveAll variants pick what to drop by the database class of each attached id.
 * CopyDataFromEntity copies angle and rotation only between entities of the same kind, including
 * to a pole made fresh and not yet in a drawing.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Xunit;

namespace GARLETOR.Circuitry.Tests
{
    public unsafe class BlockReferenceTests
    {
        [Fact]
        public void AttachmentsAreListedRemovedAndBlockDataCopied()
        {
            Pole pole = Host.Create<Pole>("GARLETORAcDbPole");
            ObjectId a = Host.Db.CreateObject("GARLETORAcDbValve"), b = Host.Db.CreateObject("GARLETORAcDbStayBar");
            Assert.True(pole.AddAttachEnt(a));
            // Index 0 inserts ahead of the valve already attached, so the list reads b then a.
            Assert.True(pole.AddAttachEnt(b, 0));
            Assert.Equal(new[] { b, a }, pole.AttachEntityArray);
            Assert.True(pole.RemoveAllAttachedEnt());
            Assert.Empty(pole.AttachEntityArray);

            pole.Angle = 0.5;
            pole.rotationByBaseAngle = 0.25;
            // rotation is the sum of the two angles: 0.5 + 0.25 = 0.75.
            Assert.Equal(0.75, pole.rotation);
            Pole other = Host.Create<Pole>("GARLETORAcDbPole");
            Assert.True(other.CopyDataFromEntity(pole));
            // Both values arrive on the copy as they read on the source.
            Assert.Equal(new[] { 0.5, 0.75 }, new[] { other.Angle, other.rotation });
            // So does a new one, not yet in a drawing.
            Pole fresh = (Pole)RXObject.Create(RXClass.Find("GARLETORAcDbPole").Create(), true);
            Assert.True(fresh.CopyDataFromEntity(pole));
            Assert.Equal(0.5, fresh.Angle);
        }

        [Fact]
        public void AttachmentRules()
        {
            Pole pole = Host.Create<Pole>("GARLETORAcDbPole");
            ObjectId valve = Host.Db.CreateObject("GARLETORAcDbValve");
            Assert.True(pole.AddAttachEnt(valve));
            // The same id a second time is refused even at a valid index. Index 5 lies past the
            // end of a one-item list. Neither call changes the list.
            Assert.False(pole.AddAttachEnt(valve, 0));
            Assert.False(pole.AddAttachEnt(Host.Db.CreateObject("GARLETORAcDbBurrow"), 5));
            Assert.Single(pole.AttachEntityArray);

            // Only messengers and pole link lines go, known by their class in the database; other kinds stay.
            ObjectId messenger = Host.Db.CreateObject("GARLETORAcDbMessenger"), link = Host.Db.CreateObject("GARLETORAcDbPoleLinkLine");
            pole.AddAttachEnt(messenger);
            pole.AddAttachEnt(link);
            Assert.True(pole.RemoveAllAttachedMessenger());
            Assert.Equal(new[] { valve, link }, pole.AttachEntityArray);
            pole.AddAttachEnt(messenger);
            Assert.True(pole.RemoveAllAttachedPoleLinkLine());
            Assert.Equal(new[] { valve, messenger }, pole.AttachEntityArray);
            pole.AddAttachEnt(link, 0);
            Assert.True(pole.RemoveAllAttachedMessengerAndPoleLinkLine());
            Assert.Equal(new[] { valve }, pole.AttachEntityArray);

            // Block data is copied only from an entity of the same kind.
            Valve other = (Valve)valve.GetObject(OpenMode.ForRead);
            other.Angle = 1;
            // A Valve source is refused, and the pole's angle stays at its starting value of 0.
            Assert.False(pole.CopyDataFromEntity(other));
            Assert.Equal(0, pole.Angle);
        }
    }
}
