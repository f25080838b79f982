/*
 * Gives the runtime a concrete managed type to build when it wraps a Java object reference as
 * BaseTransientBottomBar. It adds only its own peer members table and managed type, and all other
 * behavior comes from the base class.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace Google.Android.Material.Snackbar {
	[Register ("com/google/android/material/snackbar/BaseTransientBottomBar", DoNotGenerateAcw=true)]
	internal class BaseTransientBottomBarInvoker : BaseTransientBottomBar {

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer decides who owns
		/// that reference.
		/// </summary>
		public BaseTransientBottomBarInvoker (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed to the Java BaseTransientBottomBar class name but bound to this invoker type, so
		/// ThresholdType reports the invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/snackbar/BaseTransientBottomBar", typeof (BaseTransientBottomBarInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
