/*
 * Starts the app's launch activity and connects it to the handheld's barcode reader. OnCreate
 * creates the reader manager in the static m_RM and registers DataReceiver for three reader
 * broadcasts, and OnDestroy undoes both. When the reader service connects, the receiver turns
 * keyboard emulation off, and each decoded scan is passed to App.OnBarcodeScan. SoftScanTrigger
 * lets shared code start a scan through the same m_RM, so OnCreate must have run first.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;
using Com.Cipherlab.Barcode;
using Com.Cipherlab.Barcode.Decoderparams;
using ZalbeTro.View;

namespace ZalbeTro
{
    /// <summary>
    /// Listing these configuration changes makes Android keep this activity on rotation and similar
    /// changes instead of recreating it. So OnCreate does not run again and register a second
    /// receiver.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
        /// <summary>
        /// Static so DataReceiver and SoftScanTrigger can reach the reader. It stays unset if
        /// InitInstance throws.
        /// </summary>
        public static ReaderManager m_RM;
        private DataReceiver myDataReceiver;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            try
            {
                // initial require object for Barcode API
                m_RM = ReaderManager.InitInstance(this);

                IntentFilter aFilter = new IntentFilter();
                aFilter.AddAction("com.cipherlab.barcodebaseapi.SERVICE_CONNECTED");
                aFilter.AddAction("com.cipherlab.barcodebaseapi.SOFTTRIGGER_DATA");
                aFilter.AddAction("com.cipherlab.barcodebaseapi.PASS_DATA_2_APP");

                myDataReceiver = new DataReceiver();
                RegisterReceiver(myDataReceiver, aFilter); //Register Receiver
            }
            catch (Exception ex)
            {
                // Without the reader no scan arrives, so the user is told at once.
                Android.Widget.Toast.MakeText(this, "Scanner could not start: " + ex.Message, Android.Widget.ToastLength.Long).Show();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // If the setup in OnCreate failed, the receiver may not be registered or m_RM may be
            // null. The empty catch absorbs the exception that follows.
            try
            {
                UnregisterReceiver(myDataReceiver);

                m_RM.Release();//SDK releated resources if your Activity lifecycle has ended.
            }
            catch (Exception)
            {
            }
        }

        private class DataReceiver : BroadcastReceiver //This class is Barcode API build-in and command Mode
        {
            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action == "com.cipherlab.barcodebaseapi.SERVICE_CONNECTED")
                {
                    ReaderOutputConfiguration config = new ReaderOutputConfiguration //Barcode Output parameter setup
                    {
                        EnableKeyboardEmulation = Com.Cipherlab.Barcode.Decoder.KeyboardEmulationType.None,  // No keyboard emulation!!
                    };
                    MainActivity.m_RM.Set_ReaderOutputConfiguration(config);
                }
                else if (intent.Action == "com.cipherlab.barcodebaseapi.SOFTTRIGGER_DATA")
                {
                    // A missing extra becomes an empty string before it reaches App.OnBarcodeScan.
                    string strRevData = intent.GetStringExtra("Decoder_Data");
                    ZalbeTro.View.App.OnBarcodeScan(strRevData ?? "");
                }
                else
                {
                    // Since the filter holds three actions, only PASS_DATA_2_APP reaches this
                    // branch. A missing extra is sent as "Start".
                    string strRevData = intent.GetStringExtra("Decoder_Data");
                    ZalbeTro.View.App.OnBarcodeScan(strRevData ?? "Start");
                }
            }
        }

        public static void SoftScanTrigger()
        {
            // Any failure, such as m_RM not yet being created, is absorbed, and the trigger then
            // does nothing.
            try
            {
                m_RM.SoftScanTrigger();
            }
            catch (Exception)
            {
            }

        }


    }
}
