/*
 * Shapes a login request: request class and method names, the user's credentials, a device id and
 * an initial flag. A nested Device block describes the handheld's app version, build and hardware
 * details. Both classes are plain settable properties with no checks.
 */
namespace EntityModel.Models
{
    public class LoginModel
    {
        public string reqClass { get; set; }
        public string reqMethod { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string deviceId { get; set; }
        public bool initial { get; set; }
        public Device device { get; set; }
    }

    public class Device
    {
        public int appVersion { get; set; }
        public string appBuild { get; set; }
        public string pdaVersion { get; set; }
        public string pdaModel { get; set; }
        public string pdaDesign { get; set; }
        public int pdaSDK { get; set; }
        public string pdaProduct { get; set; }
        public string pdaMaker { get; set; }
        public string pdaSerial { get; set; }
        public string pdaBuild { get; set; }
        public string pdaOS { get; set; }
    }

}
