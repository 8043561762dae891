using System;
using System.Runtime.InteropServices;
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

		/// <summary>The address that could not be reached.</summary>
		public string Url { get; private set; }

		/// <summary>The frame that navigated, or null for the whole page.</summary>
		public string Frame { get; private set; }

		/// <summary>The HTTP status or the error code (HRESULT) of the failure.</summary>
		public int StatusCode { get; private set; }

		/// <summary>Set to keep the browser from showing its own error page.</summary>
		public bool Cancel { get; set; }
	}

	/// <summary>
	/// A web browser that tells when a navigation fails. On Windows the browser's COM event
	/// DWebBrowserEvents2.NavigateError raises <see cref="NavigateError"/>. Where the browser
	/// can't even start a navigation (Navigate throws, as Mono's does when its browser engine
	/// is missing), that failure raises it.
	/// </summary>
	public class ExtendedWebBrowser : WebBrowser
	{
		private AxHost.ConnectionPointCookie cookie;

		public event WebBrowserNavigateErrorEventHandler NavigateError;

		/// <summary>
		/// Navigates to the address; a navigation that can't start raises
		/// <see cref="NavigateError"/> with the error code of its exception.
		/// </summary>
		public new void Navigate(string urlString)
		{
			try
			{
				base.Navigate(urlString);
			}
			catch (Exception exception)
			{
				OnNavigateError(new WebBrowserNavigateErrorEventArgs(urlString, null, exception.HResult, false));
			}
		}

		/// <summary>
		/// Raises <see cref="NavigateError"/>.
		/// </summary>
		protected virtual void OnNavigateError(WebBrowserNavigateErrorEventArgs e)
		{
			if (NavigateError != null)
				NavigateError(this, e);
		}

		#region COM event sink (Windows)

		/// <summary>
		/// Connects the browser's DWebBrowserEvents2 to a sink that raises
		/// <see cref="NavigateError"/>. Only the Windows browser calls it.
		/// </summary>
		protected override void CreateSink()
		{
			base.CreateSink();
			cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, new EventSink(this), typeof(DWebBrowserEvents2));
		}

		protected override void DetachSink()
		{
			if (cookie != null)
			{
				cookie.Disconnect();
				cookie = null;
			}
			base.DetachSink();
		}

		/// <summary>
		/// The event of the browser's DWebBrowserEvents2 dispatch interface that this control uses.
		/// </summary>
		[ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
		public interface DWebBrowserEvents2
		{
			[DispId(271)]
			void NavigateError([In, MarshalAs(UnmanagedType.IDispatch)] object pDisp, [In] ref object url, [In] ref object frame, [In] ref object statusCode, [In, Out] ref bool cancel);
		}

		[ClassInterface(ClassInterfaceType.None)]
		private class EventSink : StandardOleMarshalObject, DWebBrowserEvents2
		{
			private readonly ExtendedWebBrowser browser;

			public EventSink(ExtendedWebBrowser browser)
			{
				this.browser = browser;
			}

			public void NavigateError(object pDisp, ref object url, ref object frame, ref object statusCode, ref bool cancel)
			{
				WebBrowserNavigateErrorEventArgs e = new WebBrowserNavigateErrorEventArgs(url as string, frame as string, Convert.ToInt32(statusCode), cancel);
				browser.OnNavigateError(e);
				cancel = e.Cancel;
			}
		}

		#endregion
	}
}
