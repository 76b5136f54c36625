/*
 * Loads every requested URL in the same WebView and reports it handled.
 */
using Android.Webkit;

namespace MelneMex
{
	public class HelloWebViewClient : WebViewClient
	{
		public override bool ShouldOverrideUrlLoading(WebView view, string url)
		{
			view.LoadUrl(url);
			return true;
		}
	}
}
