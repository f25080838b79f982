/*
 * Holds the app's shared state as static fields that pages read and write directly: the service
 * provider, platform helpers, the active barcode listener, manifest loading and unloading lists,
 * stock take data, driver jobs and transport lookup lists. The constructor stores the injected
 * provider, resolves the platform helpers from it and makes AppShell the root page. OnBarcodeScan
 * forwards scanner input to whichever listener is registered at that moment. After login,
 * loadInitDataAfterLogin builds one transport task with a runsheet around it and fills the
 * transport lookup lists from V6Api.
 */
using Microsoft.Extensions.DependencyInjection;
using ZalbeTro.Data;
using ZalbeTro.Interfaces;
using ZalbeTro.Models;
using ZalbeTro.RestApi;
using System.Collections.ObjectModel;
using Application = Microsoft.Maui.Controls.Application;
using Depot = ZalbeTro.Data.Depot;

namespace ZalbeTro.View;

public partial class App : Application
{
    /// <summary>
    /// Assigned once in the constructor, and PlatformHelper is resolved from it there. Any code
    /// that resolves services through App.Services must run after the App has been constructed.
    /// </summary>
    public static IServiceProvider Services;
    public static IPlatformHelpers PlatformHelper;

    /// <summary>
    /// The page that sets this field receives every scan passed to OnBarcodeScan. While it is null,
    /// scans are ignored.
    /// </summary>
    public static BarcodeScanningDeviceListener barcodeScanningDeviceListener;

    public static Oxvcapae _oxvcapae;

    public static bool _signatureSubmitted;
    public static bool _newStockTake;

    #region Manifest Leading and Unloading
    /// <summary>
    /// Loading and unloading each keep their own manifest, so one flow does not overwrite the
    /// other's selection.
    /// </summary>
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

    public static IEnumerable<ArticleTracking> _loadingUsers;

    public static IEnumerable<ArticleTracking> _unloadingUsers;

    public static List<MissingArticle> _missingItems;

    public static List<MissingArticle> _foundItems;

    public static List<ManifestInfo> _currentActivities;

    public static List<EquipmentTrans> _equipmentsList;

    public static Manifestsummary _LoadingFinalSubmit;

    public static Manifestsummary _UnLoadingFinalSubmit;

    public static string UserName;

    public static string UserId;

    public static string depotCode;

    public static string bay;

    /// <summary>
    /// These start as null, like the other fields here, until some page assigns them.
    /// </summary>
    public static List<EquipmentTrans> _loadedEquipments;
    public static List<EquipmentTrans> _unloadedEquipments;
    public static ObservableCollection<DepotEquipment> equipmentsList;

    #region Loading

    #region Articles
    internal static IEnumerable<DepotArticle> _articlesGroupedByCon;

    public static List<ArticleTracking> _loadedArticles;

    internal static IEnumerable<ArticleTracking> _loadedarticlesGroupedByCon;

    internal static IEnumerable<DepotStockTakeLine> _foundArticles;
    internal static IEnumerable<DepotArticle> _missingArticles;
    #endregion

    #endregion

    #region Unload

    #region Articles
    public static List<ArticleTracking> _unloadedArticles;

    internal static IEnumerable<ArticleTracking> _unloadedarticlesGroupedByCon;


    #endregion 
    #endregion

    public static Oxccactd _loadingStart;
    public static Oxccactd _unloadingStart;

    public static ManifestInfo _manifestDetails;
    #endregion

    #region StockTake
    public static DepotStockTake _depotStockTake;
    #endregion

    public static EntityModel.DriverUIModel.GetJobs _getJobs { get; set; }

    public static EntityModel.DriverUIModel.JobGroup _selectedJob;

    public static string Rego { get; set; }
    internal static IEnumerable<EntityModel.DriverUIModel.JobItem> _itemsGroupCons;
    internal static List<EntityModel.DriverUIModel.JobItem> _ConsignmentItems;

    public static List<EntityModel.Models.ConsignmentLeg> _getConsignmentLegs;

    internal static Oxcconne _legDetails;


    /// <summary>
    /// Progress counters for the selected job's items and groups. No code here resets them.
    /// </summary>
    internal static int _itemsCompletedCount;
    internal static int _groupItemsCompletedCount;
    internal static string _pickerData;

    #region Transport Tasks

    public static TransportRunsheet transportRunsheet;
    public static TransportTask transportTask;
    public static List<TransportEvent> transportEventList;
    public static List<TransportDelay> transportDelayList;
    public static List<TransportService> transportServiceList;
    public static List<TransportPalletType> transportPalletTypes;
    public static List<Depot> transportDepotList;
    public static List<TransportLocation> transportLocationList;
    public static List<TransportStatus> transportStatusList;

    #endregion


    public App(IServiceProvider provider)
    {
        InitializeComponent();
        Services = provider;
        // This lookup needs Services to be set on the line above. GetService returns null for an
        // unregistered type, so PlatformHelper can be null.
        PlatformHelper = Services.GetService<IPlatformHelpers>();
        // The shell becomes the root page and hosts all later navigation.
        MainPage = new AppShell();
    }

    public static void OnBarcodeScan(string barcode)
    {
        // Checking for null lets scans that arrive when no page is listening be dropped instead of
        // throwing.
        if (barcodeScanningDeviceListener != null)
            barcodeScanningDeviceListener.OnBarcodeScan(barcode);
    }


    /// <summary>
    /// The method contains no await, so every V6Api call completes before it returns.
    /// </summary>
    public static async void loadInitDataAfterLogin()
    {




        // We have not as yet managed to connect with v6 so we will create a local task temporarily 
        List<TransportItem> items = V6Api.GetItemsForTask(1);
        transportTask = new TransportTask(1, Consts.TransportTask_Pickup, "CN0001", "1 Coast Ave", "Sunshine Coast", "John Smith", "0412345678", items);
        // The runsheet copies Id, RefNo, Contact, Address and Location from transportTask and
        // wraps that task in a one-item list, so the task has to be built first.
        transportRunsheet = new TransportRunsheet(transportTask.Id, Consts.TransportRunsheet_Local, transportTask.RefNo, transportTask.Contact, transportTask.Address, transportTask.Location, new List<TransportTask> { transportTask });

        // Each call replaces the previous list reference, so running this again after another
        // login refreshes all seven lookup lists.
        transportEventList = V6Api.GetTransportEventList();
        transportDelayList = V6Api.GetTransportDelayList();
        transportServiceList = V6Api.GetTransportServiceList();
        transportPalletTypes = V6Api.GetTransportPalletTypeList();
        transportDepotList = V6Api.GetDepotList();
        transportLocationList = V6Api.GetTransportLocationList();
        transportStatusList = V6Api.GetTransportStatusList();
    }
}
