/*
 * Holds process-wide state for the app as static members and starts its user interface. Every
 * member is static, so each value is shared by all code that refers to App; most are public, and
 * the internal ones are visible only inside this assembly. The constructor loads the XAML
 * resources and shows a login page inside a navigation stack. Barcode scans come in through the
 * static OnBarcodeScan method, which passes each one to whichever listener is registered at the
 * time.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using ZalbeTro.Data;
using ZalbeTro.Interfaces;
using ZalbeTro.Models;
using ZalbeTro.View;
using System.Collections.ObjectModel;
using EntityModel.DriverUIModel;
using EntityModel.Models;
using Microsoft.Maui.Platform;

namespace ZalbeTro
{
    public partial class App : Application
    {
        /// <summary>
        /// Only one listener is held at a time, so assigning a new one replaces the previous one.
        /// While this is null, OnBarcodeScan drops incoming scans.
        /// </summary>
        public static BarcodeScanningDeviceListener barcodeScanningDeviceListener;

        public static List<TransportRunsheet> transportRunsheetList;


        /// <summary>
        /// This is a static auto-property rather than a field, so it is read and written through
        /// its accessors. Nothing here assigns it, so it is null until set.
        /// </summary>
        public static GetJobs _getJobs { get; set; }

        public static TransportRunsheet transportRunsheet;
        public static TransportTask transportTask;

        public static Oxvcapae _oxvcapae;
        /// <summary>
        /// Both flags start false, and nothing in this class changes them.
        /// </summary>
        public static bool _signatureSubmitted = false;
        public static bool _newStockTake = false;
        public static ManifestInfo _manifestInfo;
        public static ManifestInfo _manifestInfoUnload;
        public static List<Equipment> _equipments;
        public static List<DepotEquipment> _depotEquipments;
        public static List<EquipmentBarcode> _equipmentsBarcodes;
        public static List<DepotArticle> _depotArticles;
        public static List<DepotStockTakeLine> _stockTakeArticles;
        public static List<DepotStockTakeLine> _stockTakeEquipment;
        public static List<DepotArticle> _unregisteredArticles;
        public static List<Jobtrackings> _photos;
        public static List<ManifestInfo> _manifestList;
        public static List<ManifestInfo> _unloadManifestList;
        public static List<ArticleTracking> _loadedArticlesList;
        public static List<ArticleTracking> _unloadedArticlesList;
        public static List<ArticleTracking> _loadedArticlesListUnload;
        /// <summary>
        /// These are declared as IEnumerable rather than List, so the assigned value may be a
        /// lazily evaluated query that runs again each time it is enumerated.
        /// </summary>
        public static IEnumerable<ArticleTracking> _loadingUsers;
        public static IEnumerable<ArticleTracking> _unloadingUsers;
        public static List<MissingArticle> _missingItems;
        public static List<MissingArticle> _foundItems;
        public static List<ManifestInfo> _currentActivities;
        public static List<EquipmentTrans> _equipmentsList;
        


        public static Manifestsummary _LoadingFinalSubmit;
        public static Manifestsummary _UnLoadingFinalSubmit;

        /// <summary>
        /// These session values stay null until assigned, and Rego is the only one declared as a
        /// property.
        /// </summary>
        public static string UserName;
        public static string UserId;
        public static string Rego { get; set; }
        public static string Authtoken;
        public static string depotCode;
        public static string bay;

        



        public static List<EquipmentTrans> _loadedEquipments;
        public static List<EquipmentTrans> _unloadedEquipments;
        public static ObservableCollection<DepotEquipment> equipmentsList;


        internal static IEnumerable<DepotArticle> _articlesGroupedByCon;
        public static List<ArticleTracking> _loadedArticles;
        internal static IEnumerable<ArticleTracking> _loadedarticlesGroupedByCon;
        internal static IEnumerable<DepotStockTakeLine> _foundArticles;
        internal static IEnumerable<DepotArticle> _missingArticles;

        public static List<ArticleTracking> _unloadedArticles;
        internal static IEnumerable<ArticleTracking> _unloadedarticlesGroupedByCon;

        public static Oxccactd _loadingStart;
        public static Oxccactd _unloadingStart;
        public static ManifestInfo _manifestDetails;

        public static DepotStockTake _depotStockTake;


        public static JobDisplay _selectedJob;
        internal static IEnumerable<JobItem> _itemsGroupCons;
        internal static List<JobItem> _ConsignmentItems;
        public static List<ConsignmentLeg> _getConsignmentLegs;
        internal static Oxcconne _legDetails;
        /// <summary>
        /// Two separate counters, for a single job and for a group. Both start at zero and neither
        /// is changed in this class.
        /// </summary>
        internal static int _itemsCompletedCount;
        internal static int _groupItemsCompletedCount;
        internal static string _pickerData;

        /// <summary>
        /// Each lookup list is null until something assigns it, so code that reads one before it is
        /// loaded gets null.
        /// </summary>
        public static List<TransportEvent> transportEventList;
        public static List<TransportDelay> transportDelayList;
        public static List<TransportService> transportServiceList;
        public static List<TransportPalletType> transportPalletTypes;
        public static List<Depot> transportDepotList;
        public static List<TransportLocation> transportLocationList;
        public static List<TransportStatus> transportStatusList;


        /// <summary>
        /// This sets up the first screen; none of the static state above is touched here.
        /// </summary>
        public App()
        {
            // This must run first so the resources declared in the App XAML are loaded before any
            // page is built.
            InitializeComponent();
            // Wrapping LoginPage in a NavigationPage makes it the root of a navigation stack, so
            // later pages can be pushed on top of it and popped back to it.
            MainPage = new NavigationPage(new LoginPage());
        }

        /// <summary>
        /// Because the method is static, a scan can be forwarded without an App instance. The
        /// barcode string is passed on unchanged.
        /// </summary>
        public static void OnBarcodeScan(string barcode)
        {
            // Without this check, a scan that arrives before any listener is registered would
            // throw NullReferenceException. With it, such a scan is simply discarded.
            if (barcodeScanningDeviceListener != null)
            {
                barcodeScanningDeviceListener.OnBarcodeScan(barcode);
            }
        }
    }
}
