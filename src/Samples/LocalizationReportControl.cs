using System;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.RSS
{
	/// <summary>
	/// Shows the current language and changes it to any available one. Every localization
	/// provider of the program follows the change, this control's own among them.
	/// </summary>
	public partial class LocalizationReportControl : SampleReportControl, ILocalize
	{
		public LocalizationReportControl()
		{
			InitializeComponent();
			foreach (Language language in Language.Languages)
				languageComboBox.Items.Add(language);
		}

		#region ILocalize Members

		/// <summary>
		/// Selects the current language, also when it was changed elsewhere (the main window's
		/// Language button).
		/// </summary>
		public void Localize()
		{
			languageComboBox.SelectedItem = Language.CurrentLanguage;
		}

		#endregion

		private void languageComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Selecting the current language again (from Localize) changes nothing.
			Language.CurrentLanguage = (Language)languageComboBox.SelectedItem;
		}
	}
}
