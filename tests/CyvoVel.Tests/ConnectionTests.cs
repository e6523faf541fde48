/*
 * Exercises the device's saved connection list through the manager by adding, importing, editing
 * and deleting entries, then reading the list back. Entries are built with the ID "-1", and the
 * device is expected to replace it with a numeric ID. Names come back hex-encoded as
 * ConnectionEntity.StringToHex produces them, while passwords come back as given.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyvoVel.Tests
{
    public class ConnectionTests : DeviceTest
    {
        public ConnectionTests() : base("127.0.0.6") { }

        private static ConnectionEntity Entry(string type, string name, string password)
        {
            // Every entry starts with ID "-1", and all share one server address, so only type,
            // name and password differ between them.
            return new ConnectionEntity { ID = "-1", Type = type, Name = name, ServerAddress = "desk.example", Password = password };
        }

        [Fact]
        public void AddedConnectionIsListedWithAnIdAndItsPassword()
        {
            Assert.True(tc.AddConnection(Entry("rdp", "Room A", "p=w+1").GetConnection()));

            JArray list = api.ManagerGetConnections(tc);
            var read = new ConnectionEntity(Assert.Single(list));
            Assert.NotEqual("-1", read.ID);
            Assert.True(int.TryParse(read.ID, out _));
            Assert.Equal(ConnectionEntity.StringToHex("Room A"), read.Name);
            // A password containing '=' and '+' must come back unchanged after being stored.
            Assert.Equal("p=w+1", read.Password);
            // Assert.Same checks that the manager returns the client's cached array object itself,
            // not a copy.
            Assert.Same(list, tc.getConnections(false));
        }

        [Fact]
        public void ImportReplacesTheList()
        {
            tc.AddConnection(Entry("rdp", "old", "").GetConnection());
            var imported = new JArray(
                JObject.Parse(Entry("spice", "one", "x").GetConnection())["list"][0],
                JObject.Parse(Entry("rds", "two", "y").GetConnection())["list"][0]);

            Assert.True(api.ManagerSetConnections(tc, imported));

            JArray list = api.ManagerGetConnections(tc);
            Assert.Equal(new[] { "spice", "rds" }, list.Select(j => j["type"].ToString()));
            Assert.Equal(2, list.Select(j => j["id"].ToString()).Distinct().Count());
        }

        [Fact]
        public void UpdateAfterAnEditKeepsNamesAndPasswords()
        {
            tc.AddConnection(Entry("rdp", "first", "pw1").GetConnection());
            tc.AddConnection(Entry("vmwareView", "second", "pw2").GetConnection());
            List<ConnectionEntity> entries = api.ManagerGetConnections(tc).Select(j => new ConnectionEntity(j)).ToList();
            entries[0].Name = "renamed";
            entries[0].AutoConnect = "on";

            // The entries carry the IDs and passwords the device returned. The asserts below check
            // that the update keeps them, and keeps their order.
            Assert.True(tc.UpdateConnections2(entries));

            List<ConnectionEntity> read = api.ManagerGetConnections(tc).Select(j => new ConnectionEntity(j)).ToList();
            Assert.Equal(ConnectionEntity.StringToHex("renamed"), read[0].Name);
            Assert.Equal("on", read[0].AutoConnect);
            Assert.Equal(ConnectionEntity.StringToHex("second"), read[1].Name);
            Assert.Equal(new[] { "pw1", "pw2" }, read.Select(c => c.Password));
            Assert.Equal(entries.Select(c => c.ID), read.Select(c => c.ID));
        }

        [Fact]
        public void DeleteRemovesTheEntryAndAnUnknownIdFails()
        {
            tc.AddConnection(Entry("rdp", "gone", "").GetConnection());
            string id = api.ManagerGetConnections(tc)[0]["id"].ToString();

            Assert.True(api.ManagerDelectConnection(tc, id));
            Assert.Empty(api.ManagerGetConnections(tc));
            // A second delete of the same id returns false because the entry is no longer in the
            // list.
            Assert.False(api.ManagerDelectConnection(tc, id));
        }
    }
}
