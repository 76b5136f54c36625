// Plain stand-in for Android: the console is the screen, typed lines the user.
using System;

namespace Android.Runtime
{
	public class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Content.PM { }

namespace Android.App
{
	public class ActivityAttribute : Attribute
	{
		public string Theme, Icon;
		public bool MainLauncher;
	}
	public class Activity
	{
		public const string ConnectivityService = "connectivity";
		Webkit.WebView view = new();
		/// <summary>
		/// Ignores the name and always returns a ConnectivityManager, unlike Android, which returns
		/// the service matching the name.
		/// </summary>
		public object GetSystemService(string name) => new Net.ConnectivityManager();
		protected virtual void OnCreate(OS.Bundle savedInstanceState) { }
		public void SetContentView(int layoutResID) { }
		/// <summary>
		/// Ignores the id and returns the one WebView, unlike Android, which searches the layout
		/// and gives null for an unknown id.
		/// </summary>
		public T FindViewById<T>(int id) => (T)(object)view;
		public virtual bool OnKeyDown(Views.Keycode keyCode, Views.KeyEvent e) => false;
		static void Main()
		{
			Activity activity = new MelneMex.MainActivity();
			activity.OnCreate(null);
			for (string line; (line = Console.ReadLine()) != null;)
				if (line != "back")
					activity.view.Tap(line);
				else if (!activity.OnKeyDown(Views.Keycode.Back, new()))
					return;
		}
	}
	public class AlertDialog
	{
		EventHandler click;
		string title, message, button;
		public class Builder
		{
			public Builder(Activity context) { }
			public AlertDialog Create() => new();
		}
		public void SetTitle(string title) => this.title = title;
		public void SetMessage(string message) => this.message = message;
		public void SetButton(string text, EventHandler handler) => (button, click) = (text, handler);
		public void Show()
		{
			Console.WriteLine($"alert: {title} / {message} [{button}]");
			if (Console.ReadLine() == "OK")
				click(this, EventArgs.Empty);
		}
	}
}

namespace Android.Net
{
	public enum ConnectivityType { Wifi = 1 }
	public class NetworkInfo
	{
		/// <summary>
		/// Always true in this stub, unlike Android, which reports the network's actual connection
		/// state.
		/// </summary>
		public bool IsConnected => true;
		public ConnectivityType Type { get; }
	}
	public class ConnectivityManager
	{
		public NetworkInfo ActiveNetworkInfo => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? new() : null;
	}
}

namespace Android.OS
{
	public class Bundle { }
	public static class Process
	{
		public static int MyPid() => Environment.ProcessId;
		public static void KillProcess(int pid) => System.Diagnostics.Process.GetProcessById(pid).Kill();
	}
}

namespace Android.Views
{
	public enum Keycode { Back }
	public class KeyEvent { }
}

namespace Android.Webkit
{
	public class WebSettings
	{
		public bool JavaScriptEnabled { get; set; }
	}
	public class WebViewClient
	{
		public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
	}
	public class WebView
	{
		int pages;
		WebViewClient client;
		public WebSettings Settings { get; } = new();
		public void SetWebViewClient(WebViewClient client) => this.client = client;
		public bool CanGoBack() => pages > 1;
		public void LoadUrl(string url)
		{
			Console.WriteLine("page: " + url);
			pages++;
		}
		internal void Tap(string url)
		{
			if (client == null)
				Console.WriteLine("browser: " + url);
			else if (!client.ShouldOverrideUrlLoading(this, url))
				LoadUrl(url);
		}
	}
}

namespace Android.Widget
{
	public enum ToastLength { Short }
	public class Toast(string text)
	{
		public static Toast MakeText(App.Activity context, string text, ToastLength duration) => new(text);
		public void Show() => Console.WriteLine("toast: " + text);
	}
}

namespace Java.Lang
{
	public static class JavaSystem
	{
		public static void Exit(int status) => Environment.Exit(status);
	}
}
