using System;
using System.Reflection;
using System.Xml;

namespace VistaNoteTELSAREX
{
	/// <summary>
	/// Reads and writes the appSettings of the program's own config file,
	/// VistaNoteTELSAREX.exe.config beside the program.
	/// </summary>
	public static class ConfigHandler
	{
		private static string configPath;

		public static void LoadConfigPath()
		{
			configPath = Assembly.GetExecutingAssembly().Location + ".config";
		}

		public static string GetConfigSetting(string key)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(configPath);
			return Setting(doc, key).GetAttribute("value");
		}

		/// <summary>
		/// The size is stored as Font.Size.ToString() writes it, in the current culture.
		/// </summary>
		public static float GetConfigSettingFloat(string key)
		{
			return Convert.ToSingle(GetConfigSetting(key));
		}

		public static void replaceConfigSettings(string key, string value)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(configPath);
			Setting(doc, key).SetAttribute("value", value);
			doc.Save(configPath);
		}

		private static XmlElement Setting(XmlDocument doc, string key)
		{
			foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
			{
				if (add.GetAttribute("key") == key)
				{
					return add;
				}
			}
			throw new ArgumentException("No setting " + key + " in " + configPath);
		}
	}
}
