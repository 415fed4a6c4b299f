using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;
using System.IO;
using System.Reflection;
using System.ComponentModel;

namespace C2WinUI
{
	public class CHelpConfigLoader<T>
	where T : class, new()
	{
		public static string DefaultFilePath
		{
			get
			{
				string dataDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				string defaultFilePath = Path.Combine(dataDir, "help.config");
				return defaultFilePath;
			}
		}

		/// <summary>
		/// Loads the data. A missing file gives the default data.
		/// </summary>
		/// <returns>The data file read from disk</returns>
		public static T Load()
		{
			string strFilePath = CHelpConfigLoader<T>.DefaultFilePath;
			return CHelpConfigLoader<T>.Load(strFilePath);
		}

		/// <summary>
		/// Loads the data. A missing file gives the default data.
		/// </summary>
		/// <param name="strFilePath">the file to load from</param>
		/// <returns>The data file read from disk</returns>
		public static T Load(string strFilePath)
		{
			if (!File.Exists(strFilePath))
			{
				// A missing file is not an error; the defaults come from whatever the
				// parameterless constructor sets.
				return new T();
			}
			DataContractSerializer dcs = new DataContractSerializer(typeof(T));
			XmlReaderSettings xrSettings = new XmlReaderSettings();
			xrSettings.IgnoreWhitespace = true;
			xrSettings.IgnoreComments = true;
			// Character validation is turned off so that text holding characters XML does not
			// allow can still be read without an error.
			xrSettings.CheckCharacters = false;
			using (XmlReader xr = XmlReader.Create(strFilePath, xrSettings))
			{
				// This gives null when the root element deserializes to a type other than T.
				T fromFile = dcs.ReadObject(xr) as T;
				return fromFile;
			}
		}

		/// <summary>
		/// Loads only the links from the data file
		/// </summary>
		/// <param name="strFilePath">the fullname of the help-config file</param>
		/// <returns>a dictionary of text links where the key is the name of the link property and
		/// the value is the file to launch when the link "name" is clicked</returns>
		public static Dictionary<string, string> LoadAllLinks(string strFilePath)
		{
			T file = CHelpConfigLoader<T>.Load(strFilePath);
			Dictionary<string, string> links = new Dictionary<string, string>();
			Type t = typeof(T);
			MemberInfo[] members = t.GetMembers();
			foreach (MemberInfo mi in members)
			{
				object[] objDataMembers = mi.GetCustomAttributes(typeof(DataMemberAttribute), true);
				if (objDataMembers != null && objDataMembers.Length >= 1)
				{
					PropertyInfo pi = mi as PropertyInfo;
					if (null != pi)
					{
						// Members that are not strings, or are null in the file, are stored with a
						// null value.
						string link = pi.GetValue(file, null) as string;
						string linkName = pi.Name;
						// Add throws on a duplicate key, which cannot happen here because property
						// names are unique within one type.
						links.Add(linkName, link);
					}
				}
			}
			return links;
		}

		/// <summary>
		/// Merges together what is defined in the configuration object with what is defined in the file.
		/// Any non-null value defined in the file overrides the value in the configToMergeWith
		/// </summary>
		/// <param name="strFilePath">the path to the config file</param>
		/// <param name="configToMergeWith">any settings not in the file but in this object will be placed into the data file</param>
		public static void MergeDataFile(string strFilePath, T configToMergeWith)
		{
			T fileContents = CHelpConfigLoader<T>.Load(strFilePath);
			Type t = typeof(T);
			MemberInfo[] members = t.GetMembers();
			foreach (MemberInfo mi in members)
			{
				object[] objDataMembers = mi.GetCustomAttributes(typeof(DataMemberAttribute), true);
				if (objDataMembers != null && objDataMembers.Length >= 1)
				{
					PropertyInfo pi = mi as PropertyInfo;
					if (null != pi)
					{
						string value = pi.GetValue(fileContents, null) as string;
						if (value != null)
						{
							// A null in the file never clears a value; only non-null values
							// overwrite the object passed in, which is then written back.
							pi.SetValue(configToMergeWith, value, null);
						}
					}
				}
			}
			// The file is rewritten in full, so any comments or members it held that are not data
			// members are lost.
			CreateDataFile(strFilePath, configToMergeWith);
		}

		/// <summary>
		/// Creates a data file where any nulls are written out as "i:nil" elements. If fileContents is null, then the
		/// DefaultValue attribute specifies what is set as the default. This gives the user a chance to create a file
		/// with defaults that can then be edited. If fileContents is not null, then
		/// the values are written out to the file. An existing file is overwritten.
		/// </summary>
		/// <param name="strFilePath">the file path to write the file to</param>
		/// <param name="fileContents">The contents of the file to export</param>
		public static void CreateDataFile(string strFilePath, T fileContents = null)
		{
			using (XmlTextWriter xw = new XmlTextWriter(strFilePath, Encoding.UTF8))
			{
				//set the serialization options
				xw.Formatting = Formatting.Indented;
				xw.Indentation = 4;
				//get the name of the document
				Type t = typeof(T);
				IEnumerable<DataContractAttribute> dataContract = t.GetCustomAttributes(typeof(DataContractAttribute), false).OfType<DataContractAttribute>();
				if (dataContract.Count() <= 0)
				{
					throw new ArgumentException(string.Format("The type {0} is not marked with DataContractAttribute.", t.Name));
				}
				DataContractAttribute attribute = dataContract.ElementAt(0);
				string name = attribute.Name;
				if (string.IsNullOrEmpty(name))
				{
					// With no explicit contract name, the type name without its namespace is used,
					// and nested types change "+" to ".", so Outer+Inner becomes Outer.Inner.
					name = t.FullName;
					name = name.Replace(t.Namespace + ".", "");
					name = name.Replace("+", ".");
				}
				//start writing the file
				xw.WriteStartDocument();
				xw.WriteStartElement(name);
				xw.WriteAttributeString("xmlns:i", "http://www.w3.org/2001/XMLSchema-instance");
				// This default namespace has to match what DataContractSerializer expects for T,
				// or Load will not be able to read the file back.
				xw.WriteAttributeString("xmlns", string.Format("http://schemas.datacontract.org/2004/07/{0}", t.Namespace));
				List<MemberInfo> members = new List<MemberInfo>();
				MemberInfo[] mis = t.GetMembers();
				foreach (MemberInfo mi in mis)
				{
					object[] objDataMembers = mi.GetCustomAttributes(typeof(DataMemberAttribute), true);
					if (objDataMembers != null && objDataMembers.Length >= 1)
					{
						members.Add(mi);
					}
				}
				//Sort the members alphabetically so that given the same set of help-config data members,
				//the help-config file produce will always be the same
				members.Sort(delegate(MemberInfo x, MemberInfo y)
				{
					// Ordinal comparison sorts by character code, so uppercase names come before
					// lowercase names, and the result does not depend on culture.
					return StringComparer.Ordinal.Compare(x.Name, y.Name);
				});
				foreach (MemberInfo mi in members)
				{
					IEnumerable<DescriptionAttribute> objDescription = mi.GetCustomAttributes(typeof(DescriptionAttribute), false).OfType<DescriptionAttribute>();
					if (objDescription.Count() > 0)
					{
						string description = objDescription.ElementAt(0).Description;
						// Each description is written as a comment just above its element; Load
						// ignores comments.
						xw.WriteComment(description);
					}
					//find the default value of the help-config file
					string defaultValue = null;
					if (fileContents != null)
					{
						PropertyInfo pi = mi as PropertyInfo;
						if (null != pi)
						{
							// When contents are given, a null member is written as nil rather than
							// taking its DefaultValue.
							string file = pi.GetValue(fileContents, null) as string;
							if (file != null)
							{
								defaultValue = file;
							}
						}
					}
					else
					{
						IEnumerable<DefaultValueAttribute> objDefaultAttribute = mi.GetCustomAttributes(typeof(DefaultValueAttribute), false).OfType<DefaultValueAttribute>();
						if (objDefaultAttribute.Count() > 0)
						{
							// A DefaultValue that is not a string is ignored and written as nil.
							string value = objDefaultAttribute.ElementAt(0).Value as string;
							if (value != null)
							{
								defaultValue = value;
							}
						}
					}
					//see if it's null
					if (defaultValue == null)
					{
						xw.WriteStartElement(mi.Name);
						// This marks the element as explicitly null, so it reads back as null and
						// MergeDataFile then leaves that setting alone.
						xw.WriteAttributeString("i:nil", "true");
						xw.WriteEndElement();
					}
					else
					{
						xw.WriteElementString(mi.Name, defaultValue);
					}
				}
				xw.WriteEndElement();
				xw.WriteEndDocument();
			}
		}
	}
}
