// Stand-in for the reporting library, written from its callers: languages and the localization provider.
namespace GarteTo.Framework.Localization
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.IO;
	using System.Reflection;
	using System.Xml;

	#region Language

	/// <summary>
	/// A user interface language: answers texts by section and key. The default language is
	/// built in; the others are the files <c>Languages\*.xml</c> beside the program, each
	/// <c>&lt;Language Name="..."&gt;&lt;Section Name="..."&gt;&lt;String Key="..."&gt;text&lt;/String&gt;</c>.
	/// </summary>
	public class Language
	{
		private static readonly List<Language> languages = new List<Language>();
		private static Language current;
		private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

		/// <summary>The built-in language: it answers the default texts it is given.</summary>
		public static readonly Language DefaultLanguage = new Language("English");

		static Language()
		{
			languages.Add(DefaultLanguage);
			current = DefaultLanguage;
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Languages");
			if (Directory.Exists(folder))
				foreach (string file in Directory.GetFiles(folder, "*.xml"))
					languages.Add(Load(file));
		}

		private Language(string name)
		{
			Name = name;
		}

		private static Language Load(string file)
		{
			XmlDocument document = new XmlDocument();
			document.Load(file);
			Language language = new Language(document.DocumentElement.GetAttribute("Name"));
			foreach (XmlElement section in document.DocumentElement.SelectNodes("Section"))
				foreach (XmlElement text in section.SelectNodes("String"))
					language.texts[section.GetAttribute("Name") + "\n" + text.GetAttribute("Key")] = text.InnerText;
			return language;
		}

		/// <summary>The language in use; setting another one localizes every living <see cref="LocalizationProvider"/>.</summary>
		public static Language CurrentLanguage
		{
			get { return current; }
			set
			{
				if (value == null || value == current)
					return;
				current = value;
				LocalizationProvider.LocalizeAll();
			}
		}

		/// <summary>The languages to choose from, the default one first.</summary>
		public static ReadOnlyCollection<Language> Languages
		{
			get { return languages.AsReadOnly(); }
		}

		/// <summary>Display name.</summary>
		public string Name { get; private set; }

		/// <summary>The text for the key in the section, or the default text.</summary>
		public string GetString(string section, string key, string defaultValue)
		{
			string text;
			return texts.TryGetValue(section + "\n" + key, out text) ? text : defaultValue;
		}

		/// <summary>The name.</summary>
		public override string ToString()
		{
			return Name;
		}
	}

	#endregion

	#region Interfaces

	/// <summary>Something that sets its own texts from the current language.</summary>
	public interface ILocalize
	{
		/// <summary>Sets the texts.</summary>
		void Localize();
	}

	/// <summary>The dialog that chooses the current language.</summary>
	public interface ISelectLanguageForm : IDisposable
	{
		/// <summary>Shows the dialog's extra hint panel.</summary>
		bool IsVisiblePanel { get; set; }

		/// <summary>Shows the dialog; OK means a language was chosen.</summary>
		System.Windows.Forms.DialogResult ShowDialog();
	}

	#endregion

	#region Binds

	/// <summary>Binds a text property to a key of a language section.</summary>
	public class LocalizationBind
	{
		/// <summary>Creates a bind.</summary>
		public LocalizationBind(string section, string key, string propertyName, string defaultText)
		{
			Section = section;
			Key = key;
			PropertyName = propertyName;
			DefaultText = defaultText;
		}

		/// <summary>Language section.</summary>
		public string Section { get; private set; }

		/// <summary>Key in the section.</summary>
		public string Key { get; private set; }

		/// <summary>The string property to set.</summary>
		public string PropertyName { get; private set; }

		/// <summary>Text used when the language has none.</summary>
		public string DefaultText { get; private set; }
	}

	/// <summary>The binds of one component.</summary>
	public class LocalizationBindCollection : Collection<LocalizationBind>
	{
		/// <summary>Creates the collection.</summary>
		public LocalizationBindCollection(LocalizationProvider provider, LocalizationBind[] binds)
			: base(new List<LocalizationBind>(binds))
		{
		}
	}

	#endregion

	#region LocalizationProvider

	/// <summary>Keeps localization binds per component and applies them, now and whenever the current language changes.</summary>
	public class LocalizationProvider : Component
	{
		// Weak, so a provider whose form or control was dropped without being disposed can go.
		private static readonly List<WeakReference> providers = new List<WeakReference>();
		private readonly Dictionary<IComponent, LocalizationBindCollection> binds = new Dictionary<IComponent, LocalizationBindCollection>();

		/// <summary>Creates a provider in the container.</summary>
		public LocalizationProvider(IContainer container)
		{
			container.Add(this);
			providers.Add(new WeakReference(this));
		}

		/// <summary>Localizes every provider that is alive and not disposed.</summary>
		internal static void LocalizeAll()
		{
			foreach (WeakReference reference in providers.ToArray())
			{
				LocalizationProvider provider = (LocalizationProvider)reference.Target;
				if (provider == null)
					providers.Remove(reference);
				else
					provider.Localize();
			}
		}

		/// <summary>Sets the binds of a component.</summary>
		public void SetLocalization(IComponent component, LocalizationBindCollection binds)
		{
			this.binds[component] = binds;
		}

		/// <summary>Sets every bound property from the current language, then localizes the bound components that implement <see cref="ILocalize"/>.</summary>
		public void Localize()
		{
			Language language = Language.CurrentLanguage;
			foreach (KeyValuePair<IComponent, LocalizationBindCollection> pair in binds)
				foreach (LocalizationBind bind in pair.Value)
					SetText(pair.Key, bind.PropertyName, language.GetString(bind.Section, bind.Key, bind.DefaultText));
			foreach (IComponent component in new List<IComponent>(binds.Keys))
				if (component is ILocalize)
					((ILocalize)component).Localize();
		}

		/// <summary>Forgets the binds, so a language change leaves the disposed components alone.</summary>
		protected override void Dispose(bool disposing)
		{
			binds.Clear();
			base.Dispose(disposing);
		}

		private static void SetText(object target, string name, string text)
		{
			// The most derived declaration wins, so a property hidden with "new" is no ambiguous match.
			PropertyInfo property = null;
			for (Type type = target.GetType(); property == null && type != null; type = type.BaseType)
				property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			if (property != null && property.CanWrite && property.PropertyType == typeof(string))
				property.SetValue(target, text, null);
		}
	}

	#endregion
}
