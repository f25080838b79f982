using Android.App;
using Android.Runtime;

namespace ZalbeTro
{
	/// <summary>
	/// Cleartext traffic is allowed so the app can reach servers over plain http.
	/// </summary>
	[Application(UsesCleartextTraffic = true)] //if you are connecting to a no https webserver you will need this service to access to your server
	public class MainApplication : MauiApplication
	{
		public MainApplication(IntPtr handle, JniHandleOwnership ownership)
			: base(handle, ownership)
		{
		}

		/// <summary>
		/// Builds the MAUI app through the shared setup in MauiProgram.
		/// </summary>
		protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();
	}
}
