// Stand-in for the reporting library, written from its callers: languages and the localization provider.
namespace GarteTo.Framework.Localization
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Reflection;
	using System.Windows.Forms;

	#region Language

	/// <summary>A user interface language: answers texts by section and key.</summary>
	public class Language
	{
		private static readonly List<Language> languages = new List<Language>();

		/// <summary>The built-in language: it answers the default texts it is given.</summary>
		public static readonly Language DefaultLanguage = new Language("English");

		static Language()
		{
			languages.Add(DefaultLanguage);
			CurrentLanguage = DefaultLanguage;
		}

		/// <summary>Creates a language.</summary>
		protected Language(string name)
		{
			Name = name;
		}

		/// <summary>The language in use.</summary>
		public static Language CurrentLanguage { get; set; }

		/// <summary>The languages to choose from.</summary>
		public static ReadOnlyCollection<Language> Languages
		{
			get { return languages.AsReadOnly(); }
		}

		/// <summary>Display name.</summary>
		public string Name { get; private set; }

		/// <summary>The text for the key in the section, or the default text.</summary>
		public virtual string GetString(string section, string key, string defaultValue)
		{
			return defaultValue;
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
		DialogResult ShowDialog();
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

		/// <summary>Property to set; a dotted path such as "Values.Text" is followed.</summary>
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
			Provider = provider;
		}

		/// <summary>The provider that owns the binds.</summary>
		public LocalizationProvider Provider { get; private set; }
	}

	#endregion

	#region LocalizationProvider

	/// <summary>Keeps localization binds per component and applies them.</summary>
	public class LocalizationProvider : Component
	{
		private readonly Dictionary<IComponent, LocalizationBindCollection> binds = new Dictionary<IComponent, LocalizationBindCollection>();

		/// <summary>Creates a provider.</summary>
		public LocalizationProvider()
		{
		}

		/// <summary>Creates a provider in the container.</summary>
		public LocalizationProvider(IContainer container)
		{
			container.Add(this);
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

		private static void SetText(object target, string path, string text)
		{
			string[] names = path.Split('.');
			for (int i = 0; target != null && i < names.Length; i++)
			{
				PropertyInfo property = null;
				for (Type type = target.GetType(); property == null && type != null; type = type.BaseType)
					property = type.GetProperty(names[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property == null)
					return;
				if (i < names.Length - 1)
					target = property.GetValue(target, null);
				else if (property.CanWrite && property.PropertyType.IsAssignableFrom(typeof(string)))
					property.SetValue(target, text, null);
			}
		}
	}

	#endregion
}
