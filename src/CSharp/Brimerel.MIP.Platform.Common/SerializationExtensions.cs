/*
 * Turns any object into an XML string with XmlSerializer, picking the serializer from the object's
 * runtime type.
 */
namespace Brimerel.MIP.Platform.Common
{
    using System.IO;
    using System.Xml.Serialization;

    public static class SerializationExtensions
    {
        public static string SerializeObject(this object value)
        {
            using (var writer = new StringWriter())
            {
                // Calling GetType on value means a null value throws here, and derived objects
                // serialize with all of their own members.
                new XmlSerializer(value.GetType()).Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
