/*
 * Presents the Java bottom navigation menu view to managed code. Each property or method sends its
 * call to the matching Java method through the shared _members table. Each has a paired static
 * handler so that Java can call back into a managed override. Handlers are built lazily and kept
 * in the static cb_ fields, so each delegate is created once per type and then reused. A callback
 * from Java finds the managed peer from native__this without taking ownership of that reference,
 * then calls the virtual member. A subclass override therefore runs whether the call starts in
 * Java or in C#.
 */
using System;

using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Google.Android.Material.BottomNavigation
{
	/// <summary>
	/// This class represents the menu view within a <see cref="Google.Android.Material.BottomNavigation.BottomNavigationView"/>.
	/// </summary>
	/// <remarks>
	///  <para>This class represents the menu view within a bottom navigation view and is used to layout the item views in a specific way.  We add the capability to also allow horizontal layouts for
	/// sub-classes.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/google/android/material/bottomnavigation/BottomNavigationMenuView", DoNotGenerateAcw=true)]
	public class BottomNavigationMenuView : global::Google.Android.Material.Navigation.NavigationBarMenuView {

		/// <summary>
		/// Cached marshaling delegate for isItemHorizontalTranslationEnabled. It stays null until
		/// its handler getter first runs, and the three fields below follow the same pattern for
		/// their methods.
		/// </summary>
		static Delegate? cb_isItemHorizontalTranslationEnabled;

		static Delegate? cb_setItemHorizontalTranslationEnabled_Z;

		static Delegate? cb_createNavigationBarItemView_Landroid_content_Context_;

		static Delegate? cb_onLayout_ZIIII;

		/// <summary>
		/// Handle of the Java class reference held by _members. The new modifier hides the base
		/// class_ref, so this type reports its own Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute and
		/// calls it when it registers native methods. The null check means the delegate is built
		/// only on the first request.
		/// </summary>
		static Delegate GetIsItemHorizontalTranslationEnabledHandler ()
		{
			if (cb_isItemHorizontalTranslationEnabled is null)
				cb_isItemHorizontalTranslationEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsItemHorizontalTranslationEnabled));
			return cb_isItemHorizontalTranslationEnabled;
		}

		/// <summary>
		/// Runs when Java calls isItemHorizontalTranslationEnabled on an object that has a managed
		/// peer. DoNotTransfer leaves the JNI reference owned by the caller. Reading the virtual
		/// property lets a managed override supply the answer.
		/// </summary>
		static bool n_IsItemHorizontalTranslationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationMenuView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemHorizontalTranslationEnabled;
		}

		static Delegate GetSetItemHorizontalTranslationEnabled_ZHandler ()
		{
			if (cb_setItemHorizontalTranslationEnabled_Z is null)
				cb_setItemHorizontalTranslationEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetItemHorizontalTranslationEnabled_Z));
			return cb_setItemHorizontalTranslationEnabled_Z;
		}

		/// <summary>
		/// Setter counterpart of the callback above. The boolean from Java is assigned through the
		/// virtual property, so any override of the setter sees it.
		/// </summary>
		static void n_SetItemHorizontalTranslationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool horizontalTranslationEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationMenuView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ItemHorizontalTranslationEnabled = horizontalTranslationEnabled;
		}

		/// <summary>
		/// Gets or sets whether horizontal translation of the items is enabled.
		/// </summary>
		// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationMenuView']/method[@name='setItemHorizontalTranslationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public virtual unsafe bool ItemHorizontalTranslationEnabled {
			// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationMenuView']/method[@name='isItemHorizontalTranslationEnabled' and count(parameter)=0]"
			[Register ("isItemHorizontalTranslationEnabled", "()Z", "GetIsItemHorizontalTranslationEnabledHandler")]
			get {
				// Uses virtual JNI dispatch, so a Java subclass override of the method also runs.
				// The argument pointer is null because the signature takes no parameters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isItemHorizontalTranslationEnabled.()Z", this, null);
			}

			// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationMenuView']/method[@name='setItemHorizontalTranslationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setItemHorizontalTranslationEnabled", "(Z)V", "GetSetItemHorizontalTranslationEnabled_ZHandler")]
			set {
				// The single argument lives in stack memory only for the length of this
				// synchronous call, so nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemHorizontalTranslationEnabled.(Z)V", this, __args);
			}
		}

		static Delegate GetCreateNavigationBarItemView_Landroid_content_Context_Handler ()
		{
			if (cb_createNavigationBarItemView_Landroid_content_Context_ is null)
				cb_createNavigationBarItemView_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreateNavigationBarItemView_Landroid_content_Context_));
			return cb_createNavigationBarItemView_Landroid_content_Context_;
		}

		/// <summary>
		/// Java expects a JNI handle back, so the managed item view returned by the virtual method
		/// is turned into a local reference. A zero native_context arrives here as a null context.
		/// </summary>
		static IntPtr n_CreateNavigationBarItemView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationMenuView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateNavigationBarItemView (context));
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationMenuView']/method[@name='createNavigationBarItemView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("createNavigationBarItemView", "(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarItemView;", "GetCreateNavigationBarItemView_Landroid_content_Context_Handler")]
		protected override unsafe global::Google.Android.Material.Navigation.NavigationBarItemView CreateNavigationBarItemView (global::Android.Content.Context? context)
		{
			const string __id = "createNavigationBarItemView.(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarItemView;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a zero handle, which Java reads as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference returned by Java to the wrapper,
				// which then becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the context wrapper from being collected, and its Java reference from
				// being released, while the JNI call may still be using the raw handle taken
				// above.
				GC.KeepAlive (context);
			}
		}

		static Delegate GetOnLayout_ZIIIIHandler ()
		{
			if (cb_onLayout_ZIIII is null)
				cb_onLayout_ZIIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZIIII_V (n_OnLayout_ZIIII));
			return cb_onLayout_ZIIII;
		}

		/// <summary>
		/// Called during a Java layout pass. It passes the changed flag and the four edges straight
		/// to the virtual OnLayout so that managed overrides can place the items.
		/// </summary>
		static void n_OnLayout_ZIIII (IntPtr jnienv, IntPtr native__this, bool changed, int left, int top, int right, int bottom)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationMenuView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayout (changed, left, top, right, bottom);
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationMenuView']/method[@name='onLayout' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("onLayout", "(ZIIII)V", "GetOnLayout_ZIIIIHandler")]
		protected override unsafe void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			// The five slots follow the (ZIIII)V signature order of changed, left, top, right,
			// bottom. For example, a bar filling a 1080-pixel-wide parent from y=1900 to y=2068
			// sends false, 0, 1900, 1080, 2068. Reordering the slots would shift values into the
			// wrong parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (changed);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayout.(ZIIII)V", this, __args);
		}

		/// <summary>
		/// Binds this managed type to its Java class name. Every lookup above goes through this
		/// table, which finds methods by their "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/bottomnavigation/BottomNavigationMenuView", typeof (BottomNavigationMenuView));

		/// <summary>
		/// Overriding this makes the base peer code use this class's table instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base peer code compares against when deciding how to dispatch
		/// calls for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It reports this exact type so the runtime can
		/// tell it apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer argument states
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected BottomNavigationMenuView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
