using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Xunit;

namespace PSIGContracts.Tests
{
    /// <summary>
    /// Writes a contract with DataContractSerializer and reads it back, as the service and its
    /// clients do.
    /// </summary>
    internal static class Wire
    {
        public static XElement Write(object value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractSerializer(value.GetType()).WriteObject(stream, value);
                stream.Position = 0;
                return XElement.Load(stream);
            }
        }

        /// <summary>
        /// Returns what a peer reads. That copy must write the same XML again, so no member is lost
        /// or read into another.
        /// </summary>
        public static T RoundTrip<T>(T value, out XElement xml)
        {
            xml = Write(value);
            T copy;
            using (var reader = xml.CreateReader())
            {
                copy = (T)new DataContractSerializer(value.GetType()).ReadObject(reader);
            }
            Assert.Equal(xml.ToString(), Write(copy).ToString());
            return copy;
        }

        public static T RoundTrip<T>(T value)
        {
            return RoundTrip(value, out _);
        }

        public static string[] Names(XElement element)
        {
            return element.Elements().Select(e => e.Name.LocalName).ToArray();
        }

        public static XElement Child(XElement element, string name)
        {
            return element.Elements().Single(e => e.Name.LocalName == name);
        }
    }
}
