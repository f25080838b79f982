/*
 * Binds the Java bottom navigation view class to a .NET type, so .NET code can call its Java
 * methods and Java can reach .NET overrides of them. Each bound Java method comes as a pair. A
 * public or protected member calls into Java through the shared _members table. A static n_
 * callback, with a lazily created delegate that a Register attribute names, turns a Java call back
 * into a call on the managed member, so an overriding subclass is what runs. Two nested invoker
 * classes wrap Java objects that implement the two listener interfaces. Each one checks the
 * object's type when it is built, holds a global reference to the object's class until Dispose,
 * and calls the listener method by a cached method ID.
 */
using System;
using Android.Runtime;

namespace Google.Android.Material.BottomNavigation
{
	[global::Android.Runtime.Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw=true)]
	public partial class BottomNavigationView : global::Google.Android.Material.Navigation.NavigationBarView {

		/// <summary>
		/// Hides the inherited member of the same name, so code in this class resolves the bottom
		/// navigation Java class. The handle is read from the peer type held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The one static peer table for this Java class, keyed by its JNI name and the managed
		/// type. Every call below names a Java method by "name.(signature)", and this table looks
		/// that method up and caches it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/material/bottomnavigation/BottomNavigationView", typeof (BottomNavigationView));
		/// <summary>The peer members associated with this instance.</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006", Justification = "Need to override JNI MemberInfo.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the runtime resolve members against the
			// bottom navigation class instead of the parent navigation bar class.
			get { return _members; }
		}

		/// <summary>
		/// Gives the runtime the Java class that this binding level stands for, taken from the same
		/// peer table as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006", Justification = "Need to override JNI MemberInfo.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime the managed type that goes with ThresholdClass, so the two describe
		/// the same level of the hierarchy.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006", Justification = "Need to override JNI MemberInfo.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller. It
		/// is the only constructor shown here.
		/// </summary>
		protected BottomNavigationView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		#pragma warning disable 0169
		/// <summary>
		/// Cached callback delegate, null until the handler below is first asked for it.
		/// </summary>
		static Delegate? cb_isItemHorizontalTranslationEnabled;

		/// <summary>
		/// The Register attribute on the getter names this method. The delegate is built on first
		/// request and reused after that. There is no lock, so two threads arriving together could
		/// each build one before the field is set.
		/// </summary>
		static Delegate GetIsItemHorizontalTranslationEnabledHandler ()
		{
			if (cb_isItemHorizontalTranslationEnabled == null)
				cb_isItemHorizontalTranslationEnabled = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsItemHorizontalTranslationEnabled);
			return cb_isItemHorizontalTranslationEnabled;
		}
		/// <summary>
		/// Entry point for Java reading the property. It finds the managed peer for the raw this
		/// handle without taking ownership (DoNotTransfer), then reads the virtual property, so a
		/// .NET override is what answers.
		/// </summary>
		static bool n_IsItemHorizontalTranslationEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemHorizontalTranslationEnabled;
		}
		static Delegate? cb_setItemHorizontalTranslationEnabled_Z;

		static Delegate GetSetItemHorizontalTranslationEnabled_ZHandler ()
		{
			if (cb_setItemHorizontalTranslationEnabled_Z == null)
				cb_setItemHorizontalTranslationEnabled_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetItemHorizontalTranslationEnabled_Z);
			return cb_setItemHorizontalTranslationEnabled_Z;
		}
		/// <summary>
		/// Entry point for Java setting the property. The JNI boolean arrives as a C# bool and goes
		/// through the managed setter, so an override sees the value.
		/// </summary>
		static void n_SetItemHorizontalTranslationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ItemHorizontalTranslationEnabled = value;
		}
		/// <summary>
		/// The getter passes a null argument pointer because the Java method takes no parameters.
		/// The setter sends one boolean.
		/// </summary>
		public virtual unsafe bool ItemHorizontalTranslationEnabled {
			[global::Android.Runtime.Register ("isItemHorizontalTranslationEnabled", "()Z", "GetIsItemHorizontalTranslationEnabledHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isItemHorizontalTranslationEnabled.()Z", this, null); }
			[global::Android.Runtime.Register ("setItemHorizontalTranslationEnabled", "(Z)V", "GetSetItemHorizontalTranslationEnabled_ZHandler")]
			set {
				// A single-slot argument buffer on the stack, so no heap allocation. It is valid
				// only until the setter returns, which is long enough because the call is
				// synchronous.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setItemHorizontalTranslationEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getMaxItemCount, created on first use by the handler below.
		/// </summary>
		static Delegate? cb_getMaxItemCount;

		static Delegate GetGetMaxItemCountHandler ()
		{
			if (cb_getMaxItemCount == null)
				cb_getMaxItemCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxItemCount);
			return cb_getMaxItemCount;
		}
		/// <summary>
		/// Lets Java calls to getMaxItemCount reach a managed override of MaxItemCount on a
		/// subclass.
		/// </summary>
		static int n_GetMaxItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxItemCount;
		}

		/// <summary>
		/// Overrides the base class's read-only count with the Java method of this class. The Java
		/// int maps directly to a C# int, and there is no setter.
		/// </summary>
		public override unsafe int MaxItemCount {
			[global::Android.Runtime.Register ("getMaxItemCount", "()I", "GetGetMaxItemCountHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getMaxItemCount.()I", this, null); }
		}

		/// <summary>
		/// Cached callback delegate for createNavigationBarMenuView, created on first use.
		/// </summary>
		static Delegate? cb_createNavigationBarMenuView_Landroid_content_Context_;

		static Delegate GetCreateNavigationBarMenuView_Landroid_content_Context_Handler ()
		{
			if (cb_createNavigationBarMenuView_Landroid_content_Context_ == null)
				cb_createNavigationBarMenuView_Landroid_content_Context_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateNavigationBarMenuView_Landroid_content_Context_);
			return cb_createNavigationBarMenuView_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-to-.NET path for building the menu view. A zero context handle turns into a null
		/// context, the managed method runs, and its result goes back to Java as a new local JNI
		/// reference, which becomes the Java method's return value.
		/// </summary>
		static IntPtr n_CreateNavigationBarMenuView_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateNavigationBarMenuView (context));
		}

		[global::Android.Runtime.Register ("createNavigationBarMenuView", "(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarMenuView;", "GetCreateNavigationBarMenuView_Landroid_content_Context_Handler")]
		protected override unsafe global::Google.Android.Material.Navigation.NavigationBarMenuView? CreateNavigationBarMenuView (global::Android.Content.Context? context)
		{
			// The finally keeps the managed context wrapper alive until the Java call has
			// finished, because only its raw handle is passed. Without it, the wrapper could be
			// collected and its reference released while Java is still using the handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java sees as null. Any other
				// context is cast to Java.Lang.Object to read its handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createNavigationBarMenuView.(Landroid/content/Context;)Lcom/google/android/material/navigation/NavigationBarMenuView;", this, __args);
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// so that reference is released with the wrapper rather than leaking.
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarMenuView> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for setOnNavigationItemReselectedListener, created on first
		/// use.
		/// </summary>
		static Delegate? cb_setOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_;

		static Delegate GetSetOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_Handler ()
		{
			if (cb_setOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_ == null)
				cb_setOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_);
			return cb_setOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_;
		}

		/// <summary>
		/// When Java sets the reselect listener, the listener handle becomes a managed interface
		/// object and is passed to the virtual setter, so a subclass override sees it. For a
		/// listener that lives in Java, this GetObject call is where the runtime can build the
		/// invoker class below.
		/// </summary>
		static void n_SetOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener? listener = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnNavigationItemReselectedListener (listener);
		}

		[global::Android.Runtime.Register ("setOnNavigationItemReselectedListener", "(Lcom/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemReselectedListener;)V", "GetSetOnNavigationItemReselectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemReselectedListener_Handler")]
		public virtual unsafe void SetOnNavigationItemReselectedListener (global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener? listener)
		{
			// Same handle passing and KeepAlive pattern as CreateNavigationBarMenuView. A null
			// listener goes to Java as null.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast means the listener has to be a Java.Lang.Object. An implementation of
				// the interface that does not derive from it throws InvalidCastException here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnNavigationItemReselectedListener.(Lcom/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemReselectedListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached callback delegate for setOnNavigationItemSelectedListener, created on first use.
		/// </summary>
		static Delegate? cb_setOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_;

		static Delegate GetSetOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_Handler ()
		{
			if (cb_setOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_ == null)
				cb_setOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_);
			return cb_setOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_;
		}

		/// <summary>
		/// Mirrors the reselect callback for the selected listener: it turns the handle into the
		/// interface and calls the virtual setter.
		/// </summary>
		static void n_SetOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Google.Android.Material.BottomNavigation.BottomNavigationView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener? listener = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnNavigationItemSelectedListener (listener);
		}

		[global::Android.Runtime.Register ("setOnNavigationItemSelectedListener", "(Lcom/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemSelectedListener;)V", "GetSetOnNavigationItemSelectedListener_Lcom_google_android_material_bottomnavigation_BottomNavigationView_OnNavigationItemSelectedListener_Handler")]
		public virtual unsafe void SetOnNavigationItemSelectedListener (global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener? listener)
		{
			// KeepAlive holds the listener wrapper alive until Java has received its handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnNavigationItemSelectedListener.(Lcom/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemSelectedListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the reselect listener interface, so .NET code can
		/// use it as IOnNavigationItemReselectedListener. Calls on it go straight to the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemReselectedListener", DoNotGenerateAcw=true)]
		internal class IOnNavigationItemReselectedListenerInvoker : global::Java.Lang.Object, IOnNavigationItemReselectedListener {
			/// <summary>
			/// A separate peer table, keyed on the interface's JNI name. Its class handle is the
			/// interface that Validate checks against.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemReselectedListener", typeof (IOnNavigationItemReselectedListenerInvoker));

			/// <summary>
			/// The interface class, not the object's concrete class. Only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the instance field class_ref declared below, which hides the outer static
			/// one. That field holds the concrete Java class of the wrapped object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is set in the
			/// constructor and deleted in Dispose, and it is zero after Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides Java.Lang.Object.GetObject and returns the wrapped handle typed as the
			/// listener interface. The transfer argument decides who owns the handle.
			/// </summary>
			public static new global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener> (handle, transfer);
			}

			/// <summary>
			/// Called in the base constructor argument, so it runs before any wrapper state exists.
			/// A handle whose object does not implement the interface throws InvalidCastException,
			/// and the message names both the actual and the expected class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.material.bottomnavigation.BottomNavigationView.OnNavigationItemReselectedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference once. Zeroing it makes a second Dispose skip the delete.
			/// The base class then releases the object's own handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which JNI keeps valid only for the current
			/// native call. It is promoted to a global reference for later calls, and the local one
			/// is deleted right away.
			/// </summary>
			public IOnNavigationItemReselectedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for the listener method, built on first request.
			/// </summary>
			static Delegate? cb_onNavigationItemReselected_Landroid_view_MenuItem_;
#pragma warning disable 0169
			static Delegate GetOnNavigationItemReselected_Landroid_view_MenuItem_Handler ()
			{
				if (cb_onNavigationItemReselected_Landroid_view_MenuItem_ == null)
					cb_onNavigationItemReselected_Landroid_view_MenuItem_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNavigationItemReselected_Landroid_view_MenuItem_);
				return cb_onNavigationItemReselected_Landroid_view_MenuItem_;
			}

			/// <summary>
			/// Java-to-.NET dispatch for a reselect: it finds the managed listener for the handle,
			/// turns the item handle into an IMenuItem (null if the handle is zero), and calls the
			/// managed implementation.
			/// </summary>
			static void n_OnNavigationItemReselected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
			{
				global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemReselectedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.IMenuItem? item = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnNavigationItemReselected (item);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onNavigationItemReselected_Landroid_view_MenuItem_;
			/// <summary>
			/// Calls the Java listener directly through raw JNI. The first call looks up the method
			/// ID on the concrete class with the void-returning MenuItem signature, and later calls
			/// reuse it. It relies on class_ref, so calling it after Dispose leaves the lookup with
			/// a zero class.
			/// </summary>
			public unsafe void OnNavigationItemReselected (global::Android.Views.IMenuItem? item)
			{
				if (id_onNavigationItemReselected_Landroid_view_MenuItem_ == IntPtr.Zero)
					id_onNavigationItemReselected_Landroid_view_MenuItem_ = JNIEnv.GetMethodID (class_ref, "onNavigationItemReselected", "(Landroid/view/MenuItem;)V");
				// One-slot stack buffer holding the item's handle for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (item);
				JNIEnv.CallVoidMethod (  Handle, id_onNavigationItemReselected_Landroid_view_MenuItem_, __args);
			}

		}

		/// <summary>
		/// Same structure as the reselect invoker, for the selected listener. Here the listener
		/// method returns a boolean, which is passed back in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemSelectedListener", DoNotGenerateAcw=true)]
		internal class IOnNavigationItemSelectedListenerInvoker : global::Java.Lang.Object, IOnNavigationItemSelectedListener {
			/// <summary>
			/// Peer table keyed on the selected-listener interface. Validate checks handles against
			/// its class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemSelectedListener", typeof (IOnNavigationItemSelectedListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor and cleared in Dispose, the same as in the reselect invoker.
			/// </summary>
			IntPtr class_ref;

			public static new global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects any handle whose object does not implement the selected-listener interface
			/// before base construction runs.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.material.bottomnavigation.BottomNavigationView.OnNavigationItemSelectedListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then lets the base class release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the local class reference to a global one before deleting the local, so
			/// class_ref stays valid across later calls.
			/// </summary>
			public IOnNavigationItemSelectedListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate. The Z marshal signature means the callback returns a
			/// boolean to Java.
			/// </summary>
			static Delegate? cb_onNavigationItemSelected_Landroid_view_MenuItem_;
#pragma warning disable 0169
			static Delegate GetOnNavigationItemSelected_Landroid_view_MenuItem_Handler ()
			{
				if (cb_onNavigationItemSelected_Landroid_view_MenuItem_ == null)
					cb_onNavigationItemSelected_Landroid_view_MenuItem_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnNavigationItemSelected_Landroid_view_MenuItem_);
				return cb_onNavigationItemSelected_Landroid_view_MenuItem_;
			}

			/// <summary>
			/// The bool returned by the managed OnNavigationItemSelected becomes the result of the
			/// Java call.
			/// </summary>
			static bool n_OnNavigationItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
			{
				global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationView.IOnNavigationItemSelectedListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Android.Views.IMenuItem? item = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnNavigationItemSelected (item);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on first use. Zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onNavigationItemSelected_Landroid_view_MenuItem_;
			/// <summary>
			/// The signature ends in Z, so CallBooleanMethod is used and the Java listener's
			/// boolean comes back as the result.
			/// </summary>
			public unsafe bool OnNavigationItemSelected (global::Android.Views.IMenuItem? item)
			{
				if (id_onNavigationItemSelected_Landroid_view_MenuItem_ == IntPtr.Zero)
					id_onNavigationItemSelected_Landroid_view_MenuItem_ = JNIEnv.GetMethodID (class_ref, "onNavigationItemSelected", "(Landroid/view/MenuItem;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (item);
				bool __ret = JNIEnv.CallBooleanMethod (  Handle, id_onNavigationItemSelected_Landroid_view_MenuItem_, __args);
				return __ret;
			}

		}
	}
}
