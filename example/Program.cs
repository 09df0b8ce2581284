/*
 * Main builds one sample instance of each of four types from the user namespace and hands each to
 * Show, along with a lambda that picks text from the result. Show sends the same value through
 * RoundTrip twice: once with DataContractSerializer for XML and once with
 * DataContractJsonSerializer for JSON. RoundTrip prints the serialized text and returns a
 * deserialized copy, and Show prints the selected member of that copy.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using user;

namespace example
{
    /// <summary>
    /// Writes one of each class as XML and as JSON, then reads it back and prints one member.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// The value is written to an in-memory stream, and its bytes are printed as UTF-8 text.
        /// The stream is then read back into a new object, which is cast to T.
        /// </summary>
        static T RoundTrip<T>(XmlObjectSerializer serializer, T value)
        {
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
                // WriteObject leaves the position at the end of the stream, so without this rewind
                // ReadObject would find no data to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        static void Show<T>(T value, Func<T, string> member)
        {
            // A new serializer is built for typeof(T) on each call, so one generic helper handles
            // all four types.
            Console.WriteLine("Read back from XML: " + member(RoundTrip(new DataContractSerializer(typeof(T)), value)));
            Console.WriteLine("Read back from JSON: " + member(RoundTrip(new DataContractJsonSerializer(typeof(T)), value)));
            Console.WriteLine();
        }

        public static void Main()
        {
            Show(new Comments { Comment = "Looks good", User = "alice", Time = "2026-12-14 10:00" }, c => c.Comment);
            Show(new NamedValue("colour", "blue") { NvGuid = Guid.NewGuid(), UserGuid = Guid.NewGuid(), Id = 7 },
                 n => n.Name + " = " + n.Value);
            Show(new TallanorCloudZone { NameSpaceEndPoint = "sb://zone1.example.net/", ZoneName = "zone1",
                                         Portal = "https://portal.example.net/", Dns = "zone1.example.net" },
                 z => z.ZoneName);
            Show(new UserStorageInfo { Name = "alice", Quota = 1073741824, Used = 52428800, QuotaStr = "1 GB", UsedStr = "50 MB" },
                 u => u.UsedStr + " of " + u.QuotaStr);
        }
    }
}
