using System.IO;
using System.Xml.Serialization;

namespace Iconifier
{
	/// <summary>
	/// Stores objects in XML files and reads them back.
	/// </summary>
	public static class SerializationHelper
	{
		/// <summary>
		/// Writes the object to the file, overwriting it.
		/// </summary>
		public static void Serialize(object obj, string fileName)
		{
			XmlSerializer serializer = new XmlSerializer(obj.GetType());

			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
			{
				serializer.Serialize(stream, obj);
			}
		}

		public static T Deserialize<T>(string fileName)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(T));

			using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
			{
				return (T) serializer.Deserialize(stream);
			}
		}
	}
}
