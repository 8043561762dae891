using System;
using System.IO;

namespace GarteTo.Examples.RSS.Core
{
	/// <summary>
	/// Paths of the samples' HTML pages and of the other samples centers, all beside the
	/// executable.
	/// </summary>
	public static class Utilites
	{
		private static string GetPath(string name)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
		}

		/// <summary>
		/// Gets the folder of the HTML code and description pages, ending with a separator.
		/// </summary>
		public static string GetHtmlSamplesPath()
		{
			return GetPath("Html") + Path.DirectorySeparatorChar;
		}

		public static string GetChartSCPath()
		{
			return GetPath("ChartSamplesCenter.exe");
		}

		public static string GetIMKSCPath()
		{
			return GetPath("GaugesSamplesCenter.exe");
		}

		public static string GetOLAPSCPath()
		{
			return GetPath("OLAPSamplesCenter.exe");
		}
	}
}
