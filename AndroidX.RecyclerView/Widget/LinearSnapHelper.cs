/*
 * Exposes the Java LinearSnapHelper to managed code and carries calls across the JNI boundary in
 * both directions. A managed call to one of the three public overrides packs its arguments into a
 * stack-allocated JNI argument block. It then invokes the Java virtual method through the shared
 * static _members table, which resolves method IDs from the name-plus-signature strings. When Java
 * calls one of these methods on an object whose managed subclass overrides it, the runtime uses
 * the handler method named in the Register attribute. That handler returns a cached delegate to
 * the matching n_ method, which wraps the raw handles and calls the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java wrapper class, because the named
	/// Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("androidx/recyclerview/widget/LinearSnapHelper", DoNotGenerateAcw=true)]
	public class LinearSnapHelper : global::AndroidX.RecyclerView.Widget.SnapHelper
	{
		/// <summary>
		/// Caches the JNI class and method lookups for this type, and every invoke below goes
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/LinearSnapHelper", typeof (LinearSnapHelper));

		/// <summary>
		/// Raw JNI class handle, resolved through _members on first use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected LinearSnapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java-to-managed entry point: DoNotTransfer is used because the incoming references stay
		/// owned by the Java caller. The managed int[] result is copied into a new Java array whose
		/// handle is returned.
		/// </summary>
		static IntPtr n_CalculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutManager, IntPtr native_targetView)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.LinearSnapHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutManager = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
			var targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.CalculateDistanceToFinalSnap (layoutManager!, targetView!));
		}

		static Delegate? cb_calculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it in the static field, so the same wrapped
		/// instance is handed out on every request and stays reachable while registered.
		/// </summary>
		static Delegate GetCalculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_Handler ()
		{
			if (cb_calculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_ is null)
				cb_calculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_);
			return cb_calculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_;
		}

		[Register ("calculateDistanceToFinalSnap", "(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;Landroid/view/View;)[I", "GetCalculateDistanceToFinalSnap_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Landroid_view_View_Handler")]
		public unsafe override int[]? CalculateDistanceToFinalSnap (global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager, global::Android.Views.View? targetView)
		{
			// The key is method name, a dot, then the exact JNI signature; any mismatch with the
			// Java method makes the lookup fail.
			const string __id = "calculateDistanceToFinalSnap.(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;Landroid/view/View;)[I";
			try {
				// stackalloc avoids a heap allocation per call; a null argument is passed as
				// IntPtr.Zero, which Java receives as null.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (layoutManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
				__args [1] = new JniArgumentValue (targetView == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				// A virtual invoke dispatches to the most-derived Java implementation, so Java
				// subclass overrides still apply.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef frees the local reference once the Java int[] is copied into a
				// managed array, and a null array comes back as null. For example, a Java result
				// of {0, 120} becomes a two-element managed array: no horizontal scroll and 120
				// pixels vertically.
				return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// Keeps the managed wrappers reachable until the Java call returns, so their
				// finalizers cannot release the handles placed in __args mid-call.
				GC.KeepAlive (layoutManager);
				GC.KeepAlive (targetView);
			}
		}

		/// <summary>
		/// Java-to-managed entry point for FindSnapView; it follows the same borrowing pattern as
		/// the callback above.
		/// </summary>
		static IntPtr n_FindSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutManager)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.LinearSnapHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutManager = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a fresh local reference for Java to own, or IntPtr.Zero
			// when no view is chosen.
			return JNIEnv.ToLocalJniHandle (__this.FindSnapView (layoutManager!));
		}

		static Delegate? cb_findSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_;
#pragma warning disable 0169
		static Delegate GetFindSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler ()
		{
			if (cb_findSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ is null)
				cb_findSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_);
			return cb_findSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_;
		}

		[Register ("findSnapView", "(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;)Landroid/view/View;", "GetFindSnapView_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_Handler")]
		public unsafe override global::Android.Views.View? FindSnapView (global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager)
		{
			const string __id = "findSnapView.(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;)Landroid/view/View;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (layoutManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and yields a managed View
				// wrapper, or null when Java returned no view.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (layoutManager);
			}
		}

		/// <summary>
		/// Velocities pass through unchanged as plain ints, since only object handles need
		/// wrapping.
		/// </summary>
		static int n_FindTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutManager, int velocityX, int velocityY)
		{
			var __this = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.LinearSnapHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutManager = global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager> (native_layoutManager, JniHandleOwnership.DoNotTransfer);
			return __this.FindTargetSnapPosition (layoutManager!, velocityX, velocityY);
		}

		static Delegate? cb_findTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler methods, typed for two extra int arguments and an
		/// int result.
		/// </summary>
		static Delegate GetFindTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_IIHandler ()
		{
			if (cb_findTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II is null)
				cb_findTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_FindTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II);
			return cb_findTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_II;
		}

		[Register ("findTargetSnapPosition", "(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;II)I", "GetFindTargetSnapPosition_Landroidx_recyclerview_widget_RecyclerView_LayoutManager_IIHandler")]
		public unsafe override int FindTargetSnapPosition (global::AndroidX.RecyclerView.Widget.RecyclerView.LayoutManager? layoutManager, int velocityX, int velocityY)
		{
			const string __id = "findTargetSnapPosition.(Landroidx/recyclerview/widget/RecyclerView$LayoutManager;II)I";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (layoutManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutManager).Handle);
				__args [1] = new JniArgumentValue (velocityX);
				__args [2] = new JniArgumentValue (velocityY);
				// Returns the adapter position to settle on; -1 (RecyclerView.NO_POSITION) means
				// Java found no target.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Only the layout manager needs KeepAlive, because the int velocities hold no
				// handles.
				GC.KeepAlive (layoutManager);
			}
		}
	}
}
