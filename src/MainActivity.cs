/*
 * Hosts a mobile site in a WebView when the device reports an active network, and otherwise shows
 * a dialog whose OK button kills the process. OnCreate only assigns web_view on the connected
 * path, so OnKeyDown checks it for null. While the page has history, Back reloads the index page,
 * and a second Back within the interval exits.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android;

namespace MelneMex
{
	[Activity(Theme = "@android:style/Theme.NoTitleBar", MainLauncher = true, Icon = "@mipmap/icon")]
	public class MainActivity : Activity
	{
        WebView web_view;
       

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);            
            SetContentView(Resource.Layout.activity_main);

            ConnectivityManager cm = ((ConnectivityManager)base.GetSystemService(ConnectivityService));
            NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
            // ActiveNetworkInfo is null when no network is active, so it is checked before
            // IsConnected is read.
            bool isConnected = activeNetwork != null && activeNetwork.IsConnected;
            bool isWiFi = isConnected && activeNetwork.Type == ConnectivityType.Wifi;
            if (isWiFi || isConnected)
            {
                web_view = FindViewById<WebView>(Resource.Id.webView);
                web_view.Settings.JavaScriptEnabled = true;
                web_view.SetWebViewClient(new HelloWebViewClient());
                web_view.LoadUrl("https://mobile.melnemex.example");
            }
            else
            {
                AlertDialog.Builder alertDialog = new AlertDialog.Builder(this);
                AlertDialog alert = alertDialog.Create();
                alert.SetTitle("Thông báo");  // Setting Dialog Title
                alert.SetMessage("Vui lòng kiểm tra kết nối mạng");
                alert.SetButton("OK", (c, ev) =>
                {
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                });
                alert.Show();  // Showing Alert 
            }
            
		}

        private long doublePressInterval_ms = 2000;
            
        /// <summary>
        /// Set when the activity object is constructed, so a Back press within 2000 ms of creation
        /// already counts as a double press and exits.
        /// </summary>
        private DateTime lastPressTime = DateTime.Now;
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && this.web_view != null && this.web_view.CanGoBack())
            {
                web_view.LoadUrl("https://mobile.melnemex.example/Mobile/Index");
                DateTime now = DateTime.Now;
                // Example: presses 1500 ms apart give 1500 <= 2000 and exit, but the index page
                // load has already been issued before this check.
                if ((now - lastPressTime).TotalMilliseconds <= doublePressInterval_ms)
                {
                    Java.Lang.JavaSystem.Exit(0);
                }
                Toast.MakeText(this, "Bạn nhấn thêm một lần nữa để thoát chương trình!", ToastLength.Short).Show();
                lastPressTime = now;
                return true;
            }
            // Without history or a web view, Back falls through to the default Activity handling.
            return base.OnKeyDown(keyCode, e);
        }
    }
    
       
}
