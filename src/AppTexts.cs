/*
 * Reads per-language texts and the default language from a config file beside the program, and
 * lets the default language be changed. Each method opens the file anew with
 * OpenMappedExeConfiguration, so no state is kept between calls and a language saved by
 * SetDefaultLanguage is used by the next GetText. Texts sit in one appSettings section per
 * language inside the SupportedLanguages group, and the default language sits in the
 * LanguageSettings section.
 */
using System;
using System.Configuration;
using System.IO;

namespace TorsaLio
{
	public class AppTexts
	{
		/// <summary>
		/// Resolved once at first use from the program's own folder, so the file is found whatever
		/// the working directory.
		/// </summary>
		private static string configurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NovaSynoDex.config");

		/// <summary>
		/// Opens the file twice, here and inside GetDefaultLanguage, then looks up the key in the
		/// default language's section. A missing section or key ends in a NullReferenceException,
		/// not a null result.
		/// </summary>
		public static string GetText(string key)
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configurationFile;

			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			AppSettingsSection section = configuration.GetSection("SupportedLanguages/" + GetDefaultLanguage()) as AppSettingsSection;

			return section.Settings[key].Value;
		}

		/// <summary>
		/// Same lookup as the one-argument overload, but with the caller's language, which must
		/// match a section name such as those SupportedLanguages returns.
		/// </summary>
		public static string GetText(string language, string key)
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configurationFile;

			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			AppSettingsSection section = configuration.GetSection("SupportedLanguages/" + language) as AppSettingsSection;

			return section.Settings[key].Value;
		}

		public static string[] SupportedLanguages()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configurationFile;

			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			// Names come back in the group's section order; an empty group gives an empty array.
			int count = configuration.GetSectionGroup("SupportedLanguages").Sections.Count;
			string[] languages = new string[count];
			for (int i = 0; i < count; i++)
			{
				languages[i] = configuration.GetSectionGroup("SupportedLanguages").Sections[i].SectionInformation.Name;
			}
			return languages;
		}

		public static void SetDefaultLanguage(string language)
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configurationFile;

			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			AppSettingsSection section = configuration.GetSection("LanguageSettings") as AppSettingsSection;
			// The value is not checked against SupportedLanguages, and Save writes it to the file
			// at once.
			section.Settings["DefaultLanguage"].Value = language;
			configuration.Save();
		}

		public static string GetDefaultLanguage()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = configurationFile;

			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

			AppSettingsSection section = configuration.GetSection("LanguageSettings") as AppSettingsSection;

			return section.Settings["DefaultLanguage"].Value;
		}
	}
}
