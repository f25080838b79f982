/*
 * Login response shapes for the driver app: LoginResponseModelDriver adds a result code,
 * permission flags, driver details and a depot list to the base success flag, error message and
 * auth details. PermissionList holds feature switches that all start false, so any flag left unset
 * stays off. DriverWarehouses and DriverUserInfo use required members, so an object initializer
 * must set each of them.
 */
using EntityModel.Models;

namespace EntityModel.DriverAppModels
{
    public class LoginResponseModelDriver : LoginResponseModel
    {
        public int ResultCode { get; set; }
        public List<Oxvdepor>? DepotList { get; set; }
        public DriverUserInfo? DriverUserInfo { get; set; }
        public PermissionList? permissionList { get; set; }


        /// <summary>
        /// Passes success, error message and auth details to the base constructor and keeps the
        /// rest. The permission list, driver info, depot list and auth details default to null, so
        /// a failed login can be built from success, message and result code alone.
        /// </summary>
        public LoginResponseModelDriver(bool success, string errorMessage,int resultCode, PermissionList? pList = null, DriverUserInfo? driverInfo = null, List<Oxvdepor>? depotList = null, AuthDetails? authDetails = null) : base(success, errorMessage, authDetails)
        {
            this.ResultCode = resultCode;
            this.DepotList = depotList;
            this.DriverUserInfo = driverInfo;
            this.permissionList = pList;
        }
    }

    /// <summary>
    /// Each flag defaults to false, so a new PermissionList grants nothing until values are set.
    /// </summary>
    public class PermissionList
    {
        public bool multipleSessionPerUser { get; set; } = false;
        public bool manifest_sort { get; set; } = false;
        public bool warehouse_showReceiptFinishButton { get; set; } = false;
        public bool warehouse_showShipmentFinishButton { get; set; } = false;
        public bool itemScan_displayManifest { get; set; } = false;
        public bool login_lockServerURL { get; set; } = false;
        public bool chat { get; set; } = false;
        public bool settings { get; set; } = false;
        public bool manifests { get; set; } = false;
        public bool manifestScan { get; set; } = false;
        public bool tasks { get; set; } = false;
        public bool batchSOG { get; set; } = false;
        public bool expressSOG { get; set; } = false;
        public bool depotScan { get; set; } = false;
        public bool scanIn { get; set; } = false;
        public bool scanOut { get; set; } = false;
        public bool stockTake { get; set; } = false;
        public bool transfer { get; set; } = false;
        public bool itemScan { get; set; } = false;
        public bool rfidScan { get; set; } = false;
        public bool rfidSearchTag { get; set; } = false;
        public bool pairing { get; set; } = false;
        public bool jobDelay { get; set; } = false;
        public bool ewd { get; set; } = false;

    }

    public class DriverWarehouses
    {
        public required string Code { get; set; }
        public required string Description { get; set; }
        public required string Department { get; set; }
        public required string Location { get; set; }
    }

    /// <summary>
    /// role, userId, driver, carrierId, carrierDesc and token are required and must appear in an
    /// object initializer; vehicleRego and tokenExpiry may stay null.
    /// </summary>
    public class DriverUserInfo
    {
        public string? vehicleRego { get; set; }
        public required string role { get; set; }// ROLE_DRIVER_1
        public required string userId { get; set; }
        public required string driver { get; set; }
        public required int carrierId { get; set; }
        public required string carrierDesc { get; set; }
        public string vehicleCode { get; set; }
        public required string token { get; set; }
        public string? tokenExpiry { get; set; }
    }
}
