/*
 * Gives the abstract Java NavigationBarItemView a concrete managed peer, so an existing Java
 * instance received as a JNI handle can be wrapped and its abstract layout getter called through
 * one shared member table.
 */
using System.Runtime.CompilerServices;
using System;
using System.Diagnostics;
using Android.Views;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using AndroidX.AppCompat.Widget;
using Android.Widget;
using Google.Android.Material.Badge;


namespace Google.Android.Material.Navigation {
	[Register ("com/google/android/material/navigation/NavigationBarItemView", DoNotGenerateAcw=true)]
	internal class NavigationBarItemViewInvoker : NavigationBarItemView {

		/// <summary>
		/// Wraps an existing Java reference, handled as bp directs, rather than creating a new Java
		/// object.
		/// </summary>
		public NavigationBarItemViewInvoker (nint @as, JniHandleOwnership bp) : base (@as, bp)
		{
		}
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override unsafe JniPeerMembers JniPeerMembers => _members;


		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override unsafe global::System.Type ThresholdType => _members.ManagedPeerType;

		protected override unsafe int ItemLayoutResId {
			// Calls the Java object's own getItemLayoutResId through JNI, so the subclass behind
			// the handle supplies the value.
			[Register ("getItemLayoutResId", "()I", "GetGetItemLayoutResIdHandler")]
            get { return _members.InstanceMethods.InvokeAbstractInt32Method (
                    "getItemLayoutResId.()I", this, null); }
        }

		/// <summary>
		/// Shared by every instance; the getter and both overrides above read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/navigation/NavigationBarItemView", typeof (NavigationBarItemViewInvoker));
	}
}
