using System;
using System.Windows.Forms;

namespace ReportSharpShooterSamplesCenter.Output
{
	/// <summary>
	/// Handles the failure of a navigation.
	/// </summary>
	public delegate void WebBrowserNavigateErrorEventHandler(object sender, WebBrowserNavigateErrorEventArgs e);

	/// <summary>
	/// What a failed navigation tells: the address, the frame, the status code, and whether to
	/// cancel.
	/// </summary>
	public class WebBrowserNavigateErrorEventArgs : EventArgs
	{
		public WebBrowserNavigateErrorEventArgs(string url, string frame, int statusCode, bool cancel)
		{
			Url = url;
			Frame = frame;
			StatusCode = statusCode;
			Cancel = cancel;
		}

		public string Url { get; private set; }

		public string Frame { get; private set; }

		public int StatusCode { get; private set; }

		public bool Cancel { get; set; }
	}

	/// <summary>
	/// A web browser that tells when a navigation fails.
	/// </summary>
	public class ExtendedWebBrowser : WebBrowser
	{
		public event WebBrowserNavigateErrorEventHandler NavigateError;

		/// <summary>
		/// Raises <see cref="NavigateError"/>.
		/// </summary>
		protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
		{
			if (NavigateError != null)
				NavigateError(this, e);
		}
	}
}
