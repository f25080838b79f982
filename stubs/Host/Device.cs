// Stand-in for what the Android device gives the app: preferences, secure storage, network state,
// app folders, the main thread and the camera. Each part keeps its state in memory; preferences and
// secure storage outlive a restart of the app within the same process, as the device's storage does.
// Install puts them in place of the platform parts Microsoft.Maui.Essentials has no net10.0 form of.
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Media;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace ZalbeTro.Host;

public static class Device
{
    public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "zalbetro-host-" + Environment.ProcessId);

    static readonly MemoryPreferences preferences = new();
    static readonly MemorySecureStorage secureStorage = new();

    /// <summary>Wipes the device's storage, as a fresh install finds it.</summary>
    public static void Forget()
    {
        preferences.Clear();
        secureStorage.RemoveAll();
    }

    public static void Install(Action<string> print)
    {
        Directory.CreateDirectory(DataFolder);
        SetInternal(typeof(Preferences), "SetDefault", preferences);
        SetInternal(typeof(SecureStorage), "SetDefault", secureStorage);
        SetInternal(typeof(Connectivity), "SetCurrent", new OnlineConnectivity());
        SetInternal(typeof(FileSystem), "SetCurrent", new FolderFileSystem());
        SetInternal(typeof(MediaPicker), "SetDefault", new FileCamera(print));
        SetInternal(typeof(PhoneDialer), "SetDefault", new PrintingDialer(print));
        DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, NamedFontSizes>();
        typeof(MainThread).GetMethod("SetCustomImplementation", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, new object[] { (Func<bool>)(() => SynchronizationContext.Current is MainLoop),
                                         (Action<Action>)(action => MainLoop.Current.Post(_ => action(), null)) });
    }

    static void SetInternal(Type type, string method, object value) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { value });

    class MemoryPreferences : IPreferences
    {
        readonly ConcurrentDictionary<string, object> values = new();
        static string Key(string key, string sharedName) => (sharedName ?? "") + "/" + key;
        public bool ContainsKey(string key, string sharedName = null) => values.ContainsKey(Key(key, sharedName));
        public void Remove(string key, string sharedName = null) => values.TryRemove(Key(key, sharedName), out _);
        public void Clear(string sharedName = null)
        {
            foreach (var key in values.Keys.Where(k => k.StartsWith((sharedName ?? "") + "/"))) values.TryRemove(key, out _);
        }
        public void Set<T>(string key, T value, string sharedName = null)
        {
            if (value == null) Remove(key, sharedName); else values[Key(key, sharedName)] = value;
        }
        public T Get<T>(string key, T defaultValue, string sharedName = null) =>
            values.TryGetValue(Key(key, sharedName), out var value) ? (T)value : defaultValue;
    }

    class MemorySecureStorage : ISecureStorage
    {
        readonly ConcurrentDictionary<string, string> values = new();
        /// <summary>
        /// Values are kept unencrypted in memory, whereas the platform's secure storage encrypts
        /// them.
        /// </summary>
        public Task<string> GetAsync(string key) => Task.FromResult(values.TryGetValue(key, out var v) ? v : null);
        public Task SetAsync(string key, string value) { values[key] = value; return Task.CompletedTask; }
        public bool Remove(string key) => values.TryRemove(key, out _);
        public void RemoveAll() => values.Clear();
    }

    /// <summary>The sizes in points that the device gives FontSize="Small", "Medium" and the rest.</summary>
    class NamedFontSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
    {
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small or NamedSize.Header => 14, NamedSize.Medium => 17,
            NamedSize.Large => 22, NamedSize.Title => 24, NamedSize.Caption => 12, _ => 16,
        };
    }

    class OnlineConnectivity : IConnectivity
    {
        /// <summary>
        /// The network always reads as online over Wi-Fi and ConnectivityChanged never fires,
        /// unlike Connectivity on a device, which follows the real network.
        /// </summary>
        public IEnumerable<ConnectionProfile> ConnectionProfiles => new[] { ConnectionProfile.WiFi };
        public NetworkAccess NetworkAccess => NetworkAccess.Internet;
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged { add { } remove { } }
    }

    class FolderFileSystem : IFileSystem
    {
        /// <summary>
        /// Cache and app data share one folder here, whereas the platform gives them separate
        /// folders.
        /// </summary>
        public string CacheDirectory => DataFolder;
        public string AppDataDirectory => DataFolder;
        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>The camera: every capture returns a copy of camera-photo.png beside the program.</summary>
    class FileCamera : IMediaPicker
    {
        readonly Action<string> print;
        int count;
        public FileCamera(Action<string> print) { this.print = print; }
        public bool IsCaptureSupported => true;
        public Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null)
        {
            string file = Path.Combine(Directory.CreateDirectory(Path.Combine(DataFolder, "DCIM")).FullName, "photo" + ++count + ".png");
            File.Copy(Path.Combine(AppContext.BaseDirectory, "camera-photo.png"), file, true);
            print("[camera] took " + Path.GetFileName(file));
            return Task.FromResult((FileResult)Activator.CreateInstance(CameraFile.Value, file));
        }
        /// <summary>
        /// Picking a photo takes one with the camera instead of opening the gallery.
        /// </summary>
        public Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => CapturePhotoAsync(options);
        /// <summary>
        /// Picking several photos and any video call throw NotSupportedException here, unlike
        /// MediaPicker on a device.
        /// </summary>
        public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions options = null) => throw new NotSupportedException();
        public Task<FileResult> PickVideoAsync(MediaPickerOptions options = null) => throw new NotSupportedException();
        public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions options = null) => throw new NotSupportedException();
        public Task<FileResult> CaptureVideoAsync(MediaPickerOptions options = null) => throw new NotSupportedException();
    }

    /// <summary>
    /// A FileResult that opens its file: Essentials' net10.0 form leaves the internal
    /// PlatformOpenReadAsync to a platform, so a type that overrides it is made at run time.
    /// </summary>
    static readonly Lazy<Type> CameraFile = new(() =>
    {
        var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("HostCamera"), AssemblyBuilderAccess.Run);
        assembly.SetCustomAttribute(new CustomAttributeBuilder(typeof(System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute).GetConstructor(new[] { typeof(string) }),
            new object[] { typeof(FileBase).Assembly.GetName().Name }));
        var type = assembly.DefineDynamicModule("HostCamera").DefineType("CameraFile", TypeAttributes.Public, typeof(FileResult));
        var il = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, new[] { typeof(string) }).GetILGenerator();
        il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Ldarg_1); il.Emit(OpCodes.Call, typeof(FileResult).GetConstructor(new[] { typeof(string) })); il.Emit(OpCodes.Ret);
        var open = type.DefineMethod("PlatformOpenReadAsync", MethodAttributes.Assembly | MethodAttributes.Virtual | MethodAttributes.HideBySig, typeof(Task<Stream>), Type.EmptyTypes);
        il = open.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0); il.Emit(OpCodes.Call, typeof(FileBase).GetProperty("FullPath").GetMethod);
        il.Emit(OpCodes.Call, typeof(Device).GetMethod(nameof(OpenFile))); il.Emit(OpCodes.Ret);
        type.DefineMethodOverride(open, typeof(FileBase).GetMethod("PlatformOpenReadAsync", BindingFlags.Instance | BindingFlags.NonPublic));
        return type.CreateType();
    });

    public static Task<Stream> OpenFile(string path) => Task.FromResult<Stream>(File.OpenRead(path));

    class PrintingDialer : IPhoneDialer
    {
        readonly Action<string> print;
        public PrintingDialer(Action<string> print) { this.print = print; }
        public bool IsSupported => true;
        public void Open(string number)
        {
            ArgumentException.ThrowIfNullOrWhiteSpace(number);
            // Dialling only prints the number, and no dialer opens.
            print("[phone] dialling " + number);
        }
    }
}
