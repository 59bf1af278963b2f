namespace XmlObjectMapping.Serialization
{
    using System;
    using System.Xml;
    using System.IO;

    public class XmlSerializer<T>
    {
        /// <summary>
        /// Serialize to XML.
        /// </summary>
        /// <param name="xmlFilePath">The location where the xml file is created</param>
        public static void Serialize(T objectToSerialize, string xmlFilePath)
        {
            // Uses the runtime type, not T, so members of a derived type are written too. A null
            // object throws here, before the file is touched.
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(objectToSerialize.GetType());

            // Creates the file or overwrites an existing one, writing UTF-8 text.
            using (TextWriter txtWriter = new StreamWriter(xmlFilePath))
            {

                xmlSerializer.Serialize(txtWriter, objectToSerialize);
                txtWriter.Close();
            }
        }

        /// <summary>
        /// Serialize to XML.
        /// </summary>
        /// <param name="stream">The stream to write to</param>
        public static void Serialize(T objectToSerialize, StreamWriter stream)
        {
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(objectToSerialize.GetType());

            xmlSerializer.Serialize(stream, objectToSerialize);
            // Closes the caller's writer and its underlying stream, so the caller cannot write
            // more to it or reuse it afterwards.
            stream.Close();
        }

        /// <summary>
        /// Deserializes a file into an object
        /// </summary>
        /// <param name="xmlFilePath">Contains the path to the xml file to deserialize.</param>
        /// <returns>Object of type T.</returns>
        public static T Deserialize(string xmlFilePath)
        {
            T deserializedObject = default(T);
            // Builds the serializer from T, so the XML root must match what T's serializer
            // expects.
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

            using (TextReader txtReader = new StreamReader(xmlFilePath))
            {
                deserializedObject = (T)xmlSerializer.Deserialize(txtReader);
                txtReader.Close();
            }

            return deserializedObject;
        }

        /// <summary>
        /// Deserializes a stream into an object
        /// </summary>
        /// <param name="streamReader">The stream to be deserialized.</param>
        /// <returns>Object of type T.</returns>
        public static T Deserialize(StreamReader streamReader)
        {
            T deserializedObject = default(T);
            System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(T));

            deserializedObject = (T)xmlSerializer.Deserialize(streamReader);
            // Closes the caller's reader, so the stream cannot be read again after this call.
            streamReader.Close();
            
            return deserializedObject;
        }
    }
}
