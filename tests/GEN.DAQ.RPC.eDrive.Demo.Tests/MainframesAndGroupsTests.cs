/*
 * Checks the name lookups of the mainframe and group collections.
 */
using Xunit;

namespace GEN.DAQ.RPC.eDrive.Demo.Tests
{
    public class MainframesAndGroupsTests
    {
        [Fact]
        public void MainframesAreKeptAndFoundByName()
        {
            var mainframes = new MainframesClass();
            var first = new MainframeClass("MF1");
            var duplicate = new MainframeClass("MF1");
            // A second mainframe with the same name is kept as well, as the count of 3 shows, but
            // the lookup returns the first one added and matches case exactly.
            mainframes.AddMainframe(first);
            mainframes.AddMainframe(duplicate);
            mainframes.AddMainframe(new MainframeClass("MF2"));

            Assert.Same(first, mainframes.GetMainframe("MF1"));
            Assert.Equal("MF2", mainframes.GetMainframe("MF2").Name);
            Assert.Null(mainframes.GetMainframe("mf2"));
            Assert.Equal(3, mainframes.Mainframes.Count);
        }

        [Fact]
        public void GroupsAreKeptAndFoundByName()
        {
            var groups = new GroupsClass();
            Assert.Null(groups.GetGroup("Inverter"));

            var group = new GroupClass("Inverter");
            groups.AddGroup(group);
            // A group added straight to the Groups list is found too, so the lookup reads that
            // list.
            groups.Groups.Add(new GroupClass("Motor"));

            Assert.Same(group, groups.GetGroup("Inverter"));
            Assert.Equal("Motor", groups.GetGroup("Motor").Name);
            Assert.Null(groups.GetGroup("Gear"));
        }
    }
}
