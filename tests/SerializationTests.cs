/*
 * These xUnit tests check how the user types behave under the data contract serializers. WriteXml
 * serializes a value and parses the result as a LINQ to XML element, so tests can inspect element
 * names, their order and their attributes. RoundTrip writes a value with any XmlObjectSerializer
 * and reads it back, so tests can compare members before and after. Each test builds its own
 * instances and serializers, so no state is shared between tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Linq;
using user;
using Xunit;

namespace tests
{
    public class SerializationTests
    {
        static XElement WriteXml<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
                // XElement.Load reads from the current position, so the stream must be rewound
                // after writing.
                stream.Position = 0;
                return XElement.Load(stream);
            }
        }

        static T RoundTrip<T>(XmlObjectSerializer serializer, T value)
        {
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void Comments_xml_is_unqualified_ordered_and_writes_unset_members_as_empty()
        {
            // A default-constructed Comments instance has no members set, so this shows how unset
            // members are written.
            XElement root = WriteXml(new Comments());

            // The empty namespace means the root element must be unqualified, so a namespaced root
            // would fail this check.
            Assert.Equal(XName.Get("Comments", ""), root.Name);
            // Assert.Equal compares the sequences in order, so this checks the element order and
            // not only which elements are present.
            Assert.Equal(new[] { "Comment", "User", "Time" }, root.Elements().Select(e => e.Name.ToString()));
            Assert.All(root.Elements(), e =>
            {
                Assert.Equal("", e.Value);
                // DataContractSerializer marks null members with an xsi:nil attribute. An empty
                // value with no nil attribute therefore means each unset member was written as an
                // empty element.
                Assert.Null(e.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance")));
            });
        }

        [Fact]
        public void Comments_json_round_trip_keeps_values()
        {
            var comment = new Comments { Comment = "Looks good", User = "alice", Time = "2026-12-14 10:00" };

            Comments back = RoundTrip(new DataContractJsonSerializer(typeof(Comments)), comment);

            Assert.Equal("Looks good", back.Comment);
            Assert.Equal("alice", back.User);
            Assert.Equal("2026-12-14 10:00", back.Time);
        }

        [Fact]
        public void NamedValue_xml_orders_tied_members_by_name_and_round_trips()
        {
            // Freshly generated Guids mean the round-trip comparison cannot pass just by matching
            // default values.
            var value = new NamedValue("colour", "blue") { NvGuid = Guid.NewGuid(), UserGuid = Guid.NewGuid(), Id = 7 };

            // LastAccessTime is expected in the output even though the initializer never sets it.
            Assert.Equal(new[] { "Name", "Value", "NvGuid", "UserGuid", "Id", "LastAccessTime" },
                         WriteXml(value).Elements().Select(e => e.Name.LocalName));

            NamedValue back = RoundTrip(new DataContractSerializer(typeof(NamedValue)), value);
            Assert.Equal(value.Name, back.Name);
            Assert.Equal(value.Value, back.Value);
            Assert.Equal(value.NvGuid, back.NvGuid);
            Assert.Equal(value.UserGuid, back.UserGuid);
            Assert.Equal(value.Id, back.Id);
            // LastAccessTime is compared using whatever value it holds after construction, because
            // this test never assigns it.
            Assert.Equal(value.LastAccessTime, back.LastAccessTime);
        }

        [Fact]
        public void TallanorCloudZone_round_trip_keeps_set_members_and_leaves_unset_null()
        {
            var zone = new TallanorCloudZone { NameSpaceEndPoint = "sb://zone1.example.net/", ZoneName = "zone1",
                                               Portal = "https://portal.example.net/" };

            TallanorCloudZone back = RoundTrip(new DataContractSerializer(typeof(TallanorCloudZone)), zone);

            Assert.Equal("sb://zone1.example.net/", back.NameSpaceEndPoint);
            Assert.Equal("zone1", back.ZoneName);
            Assert.Equal("https://portal.example.net/", back.Portal);
            // Dns was never set, so it must come back as null and not as an empty string.
            Assert.Null(back.Dns);

            // The same instance is reused after Dns is set, to check that Dns is carried through
            // once it has a value.
            zone.Dns = "zone1.example.net";
            Assert.Equal("zone1.example.net", RoundTrip(new DataContractSerializer(typeof(TallanorCloudZone)), zone).Dns);
        }

        [Fact]
        public void UserStorageInfo_json_round_trip_keeps_all_members()
        {
            var info = new UserStorageInfo { Name = "alice", Quota = 1073741824, Used = 52428800, QuotaStr = "1 GB", UsedStr = "50 MB" };

            UserStorageInfo back = RoundTrip(new DataContractJsonSerializer(typeof(UserStorageInfo)), info);

            Assert.Equal(1073741824, back.Quota);
            Assert.Equal(52428800, back.Used);
            Assert.Equal("alice", back.Name);
            Assert.Equal("1 GB", back.QuotaStr);
            Assert.Equal("50 MB", back.UsedStr);
        }
    }
}
