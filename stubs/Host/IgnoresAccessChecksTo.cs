// Part of the device stand-in (Device.cs): the attribute the runtime reads to let the camera's
// run-time FileResult type override an internal member of Microsoft.Maui.Essentials.
namespace System.Runtime.CompilerServices
{
    /// <summary>Read by the runtime: lets the camera's FileResult override an internal member.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class IgnoresAccessChecksToAttribute : Attribute
    {
        public IgnoresAccessChecksToAttribute(string assemblyName) { }
    }
}
