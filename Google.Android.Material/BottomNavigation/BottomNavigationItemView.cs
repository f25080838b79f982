using System;

using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Google.Android.Material.BottomNavigation
{
	/// <summary>
	/// A custom <see cref="Android.Views.ViewGroup"/> representing an individual item in a <see cref="Google.Android.Material.BottomNavigation.BottomNavigationMenuView"/>.
	/// </summary>
	/// <remarks>
	///  <para>Per the Material Design specs the BottomNavigationItemView holds an icon on top of a text label.</para>
	/// 
	///  <para>Its appearance can be modified using the style attributes <c>itemIconTint</c>, <c>itemTextColor</c>, <c>itemTextAppearanceActive</c>, 
	/// <c>itemTextAppearanceInactive</c>, <c>itemBackground</c>, <c>itemShapeAppearance</c> and <c>itemShapeAppearanceOverlay</c>. For example:
	///  <code><![CDATA[
	/// <style name="Widget.Test.BottomNavigationItemView" parent="Widget.Design.BottomNavigationItemView">
	///   <item name="itemIconTint">@color/selector_color</item>
	///   <item name="itemTextColor">@color/selector_color</item>
	///   <item name="itemTextAppearanceActive">@style/TextAppearance.Test.BottomNavigationView.Active</item>
	///   <item name="itemTextAppearanceInactive">@style/TextAppearance.Test.BottomNavigationView</item>
	///   <item name="itemBackground">@color/color_test</item>
	///   <item name="itemShapeAppearance">@style/ShapeAppearance.Test.BottomNavigationView</item>
	///   <item name="itemShapeAppearanceOverlay">@style/ShapeAppearance.Test.SelectedBottomNavigationView</item>
	/// </style>
	/// ]]></code>
	///  Here <c>@color/selector_color</c> is a color state list resource:
	///  <code><![CDATA[
	/// <selector xmlns:android="http://schemas.android.com/apk/res/android">
	///   <item android:state_checked="true" android:color="@color/color_accent"/>
	///   <item android:color="@color/color_dark" />
	/// </selector>
	/// ]]></code>
	/// </remarks>
	[global::Android.Runtime.Register ("com/google/android/material/bottomnavigation/BottomNavigationItemView", DoNotGenerateAcw=true)]
	public class BottomNavigationItemView : global::Google.Android.Material.Navigation.NavigationBarItemView {

		/// <summary>
		/// Built on first request and kept in a static field, so the delegate handed to Java
		/// registration stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate? cb_getItemLayoutResId;

		/// <summary>
		/// Sets the enabled state for the view.
		/// </summary>
		/// <param name="enabled">Whether or not the view is enabled.</param>
		/// <since version="?" />
		public void SetEnabled (bool @enabled) => Enabled = @enabled;

		/// <summary>
		/// Hides the inherited class_ref so that it yields this type's Java class handle, not the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.google.android.material.bottomnavigation']/class[@name='BottomNavigationItemView']/method[@name='getItemLayoutResId' and count(parameter)=0]"
		protected override int ItemLayoutResId {
			// The connector name must match GetGetItemLayoutResIdHandler exactly, or Java cannot
			// route the call to a managed override.
			[global::Android.Runtime.RegisterAttribute ("getItemLayoutResId", "()I", "GetGetItemLayoutResIdHandler")]
			get {
				// The id is the Java name plus its JNI signature and must agree with the Register
				// attribute. For a managed subclass the call is made non-virtually, so an override
				// that calls base does not loop back through Java.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemLayoutResId.()I", this, null);
			}
		}

		static Delegate GetGetItemLayoutResIdHandler ()
		{
			if (cb_getItemLayoutResId is null) {
				cb_getItemLayoutResId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetItemLayoutResId));
			}
			return cb_getItemLayoutResId;
		}

		/// <summary>
		/// Java calls this entry point. DoNotTransfer is used because the reference belongs to the
		/// calling frame. The null-forgiving operator assumes Java never passes a null receiver.
		/// </summary>
		static int n_GetItemLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.BottomNavigation.BottomNavigationItemView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemLayoutResId;
		}

		/// <summary>
		/// This class name must equal the one in the Register attribute, or lookups of the Java
		/// class and its methods fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/material/bottomnavigation/BottomNavigationItemView", typeof (BottomNavigationItemView));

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
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// owns the reference.
		/// </summary>
		protected BottomNavigationItemView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
