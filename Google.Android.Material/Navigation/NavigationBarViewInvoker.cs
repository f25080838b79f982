/*
 * Gives the abstract NavigationBarView binding a concrete managed type that wraps an existing Java
 * object handle, so that its abstract members can be called. Each override looks up a Java method
 * by name and JNI signature in a shared peer-member table. It then invokes that method on the
 * wrapped object, converting arguments and results between managed and JNI forms.
 */
using System;
using System.Diagnostics;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Google.Android.Material.Navigation {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarView']"
	[global::Android.Runtime.Register ("com/google/android/material/navigation/NavigationBarView", DoNotGenerateAcw=true)]
	internal class NavigationBarViewInvoker : NavigationBarView {

		/// <summary>
		/// Wraps an already existing Java object; transfer says how this peer treats the reference
		/// it is handed.
		/// </summary>
		public NavigationBarViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One table for the type, shared by all instances, through which methods are resolved by
		/// the name-and-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/navigation/NavigationBarView", typeof (NavigationBarViewInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarView']/method[@name='getMaxItemCount' and count(parameter)=0]"
		public override unsafe int MaxItemCount {
			[Register ("getMaxItemCount", "()I", "GetGetMaxItemCountHandler")]
			get {
				const string __id = "getMaxItemCount.()I";
				try {
					// Invokes the Java method on this object; null means the call takes no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarView']/method[@name='createNavigationBarMenuView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("createNavigationBarMenuView", "(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarMenuView;", "GetCreateNavigationBarMenuView_Landroid_content_Context_Handler")]
		protected override unsafe NavigationBarMenuView CreateNavigationBarMenuView (global::Android.Content.Context? context)
		{
			const string __id = "createNavigationBarMenuView.(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarMenuView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference, taking over its ownership; the ! asserts a
				// non-null result to the compiler.
				return global::Java.Lang.Object.GetObject<NavigationBarMenuView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps context reachable until the JNI call returns, so its handle stays valid
				// while Java uses it.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
