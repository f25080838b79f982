/*
 * Wraps the Java navigation-bar item view so .NET code can call its Java methods, and so Java can
 * call back into .NET overrides of them. Calls from .NET pack their arguments into a
 * stack-allocated JniArgumentValue buffer. They then invoke the Java method through the shared
 * static _members table, keyed by a "name.signature" string. Calls from Java arrive through the
 * static n_ methods. The runtime reaches each one through the handler method named as the
 * connector in a Register attribute. Each n_ method rebuilds managed wrappers from the raw handles
 * and calls the matching virtual .NET member, so a subclass override runs; each handler delegate
 * is built on first request and cached in its static cb_ field.
 */
using Android.Runtime;

namespace Google.Android.Material.Navigation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']"
    [global::Android.Runtime.Register("com/google/android/material/navigation/NavigationBarItemView", DoNotGenerateAcw = true)]
    public abstract class NavigationBarItemView : global::Android.Widget.FrameLayout
    {
        /// <summary>
        /// Concrete subclasses must supply this layout resource id. The property has no body here,
        /// so both managed readers and Java calls to getItemLayoutResId on a managed subclass end
        /// at that subclass's override.
        /// </summary>
        protected abstract int ItemLayoutResId
        {
            // The connector string GetGetItemLayoutResIdHandler must match the static method below
            // exactly, because the runtime looks that method up by this name when it registers a
            // managed subclass with Java. The signature "()I" declares no arguments and an int
            // result.
            [global::Android.Runtime.Register("getItemLayoutResId", "()I", "GetGetItemLayoutResIdHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setEnabled", "(Z)V", "")]
        public unsafe void SetEnabled(bool enabled)
        {
            // This method is not virtual, and its Register attribute has an empty connector, so
            // Java has no callback path into managed code for setEnabled. The call goes one way
            // only, from .NET into Java. The single buffer slot carries the bool as a JNI boolean.
            global::Java.Interop.JniArgumentValue* native_enabled = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_enabled[0] = new global::Java.Interop.JniArgumentValue(enabled);
            // A non-virtual call runs NavigationBarItemView's own setEnabled even when the Java
            // object's class overrides it, so a Java subclass override of setEnabled is bypassed
            // from here.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, native_enabled);
        }
        /// <summary>
        /// The new modifier hides the class_ref inherited from FrameLayout, so code in this
        /// assembly that asks this type for its class handle gets the JNI class of the bound Java
        /// type. It reads the handle through _members, so it shares the class lookup used by every
        /// call in this file.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning the shared static table means base-class plumbing that looks up members
            // through an instance lands on this class's Java methods rather than on FrameLayout's.
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The interop layer compares an object's runtime type with ThresholdType to choose between
        /// virtual and non-virtual Java dispatch. ThresholdClass supplies the JNI class used in the
        /// non-virtual case, and it comes from the same _members table as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ManagedPeerType is the typeof(NavigationBarItemView) passed to _members, so an instance
        /// of any managed subclass has a different runtime type. That difference is what turns the
        /// subclass's base calls into non-virtual calls to the Java base methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, for example
        /// one handed back from a Java getter. transfer tells the base class how to treat the
        /// incoming reference: take it over, copy it, or leave it alone. The constructor is
        /// protected on an abstract class, so it is reached only through a concrete subclass
        /// constructor that forwards both arguments.
        /// </summary>
        protected NavigationBarItemView(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the callback delegate for Java's getActiveIndicatorDrawable. It stays null until
        /// the handler method below is first asked for it.
        /// </summary>
        static global::System.Delegate cb_getActiveIndicatorDrawable;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this by the connector name on the getter when it registers native
        /// methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps
        /// n_GetActiveIndicatorDrawable so that a managed exception is handed back to Java instead
        /// of unwinding through native frames. Later requests return the cached delegate without
        /// building a new one.
        /// </summary>
        static global::System.Delegate GetGetActiveIndicatorDrawableHandler()
        {
            if (cb_getActiveIndicatorDrawable == null)
                cb_getActiveIndicatorDrawable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetActiveIndicatorDrawable);
            return cb_getActiveIndicatorDrawable;
        }

        /// <summary>
        /// Java passes its environment pointer and the handle of the object being called. GetObject
        /// finds or creates the managed wrapper with DoNotTransfer, because that argument reference
        /// belongs to the JNI call. The drawable from the property is turned into a new local
        /// reference, which becomes Java's return value.
        /// </summary>
        static global::System.IntPtr n_GetActiveIndicatorDrawable(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActiveIndicatorDrawable);
        }
#pragma warning restore 0169

        /// <summary>
        /// The setter has its own cache, separate from the getter's, because Java's get and set are
        /// registered as distinct native methods with different signatures.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_setActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_);
            return cb_setActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Both incoming handles are wrapped without taking ownership, and a Java null arrives as a
        /// zero native_value. Assigning the property runs the managed setter, which a subclass may
        /// override; without an override, the base setter below passes the value on to Java.
        /// </summary>
        static void n_SetActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_value)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.Drawables.Drawable value = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(native_value, JniHandleOwnership.DoNotTransfer);
            __this.ActiveIndicatorDrawable = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// The property is virtual, so a subclass can replace either accessor. Each accessor
        /// carries its own Register attribute and connector, so Java's getActiveIndicatorDrawable
        /// and setActiveIndicatorDrawable reach the getter and the setter separately.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Drawables.Drawable ActiveIndicatorDrawable
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getActiveIndicatorDrawable' and count(parameter)=0]"
            [global::Android.Runtime.Register("getActiveIndicatorDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetActiveIndicatorDrawableHandler")]
            get
            {
                // InvokeVirtualObjectMethod yields a local reference to the Java drawable.
                // TransferLocalRef hands that reference to GetObject, which takes over releasing
                // it, so repeated reads do not pile up local references.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(_members.InstanceMethods.InvokeVirtualObjectMethod("getActiveIndicatorDrawable.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setActiveIndicatorDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetActiveIndicatorDrawable_Landroid_graphics_drawable_Drawable_Handler")]
            set
            {
                try
                {
                    // stackalloc places the one-argument buffer on the stack for the length of
                    // this call, so each set avoids a heap allocation.
                    global::Java.Interop.JniArgumentValue* native_value = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null drawable is sent as IntPtr.Zero, which Java receives as null.
                    // Otherwise the wrapper's existing handle is passed as it is, without creating
                    // another reference.
                    native_value[0] = new global::Java.Interop.JniArgumentValue(((object)(value)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(value)).Handle);
                    // When this object's managed type is a subclass, the interop layer makes this
                    // a non-virtual call to the Java base method. That way, a Java callback that
                    // reaches this base setter through n_SetActiveIndicatorDrawable does not loop
                    // back into itself.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorDrawable.(Landroid/graphics/drawable/Drawable;)V", this, native_value);
                }
                finally
                {
                    // Keeps value reachable until the Java call has returned. After its Handle has
                    // been read, nothing else uses the wrapper, and a collection at that point
                    // could release the reference that Java is still working with.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Only a getter callback exists for the badge, because the Badge property below has no
        /// setter to bind.
        /// </summary>
        static global::System.Delegate cb_getBadge;
#pragma warning disable 0169
        static global::System.Delegate GetGetBadgeHandler()
        {
            if (cb_getBadge == null)
                cb_getBadge = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBadge);
            return cb_getBadge;
        }

        /// <summary>
        /// Follows the same steps as n_GetActiveIndicatorDrawable: wrap the object without
        /// ownership, read the managed Badge property, and return the result to Java as a fresh
        /// local reference.
        /// </summary>
        static global::System.IntPtr n_GetBadge(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Badge);
        }
#pragma warning restore 0169

        /// <summary>
        /// The property is read-only. Java's getBadge can be answered by a managed override, but
        /// this class offers no way to set a badge.
        /// </summary>
        public virtual unsafe global::Google.Android.Material.Badge.BadgeDrawable Badge
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getBadge' and count(parameter)=0]"
            [global::Android.Runtime.Register("getBadge", "()Lcom/google/android/material/badge/BadgeDrawable;", "GetGetBadgeHandler")]
            get
            {
                // The key string is matched against the Java class by method name and full JNI
                // signature, return type included, so any mismatch fails when the call is made
                // rather than at build time.
                return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Badge.BadgeDrawable>(_members.InstanceMethods.InvokeVirtualObjectMethod("getBadge.()Lcom/google/android/material/badge/BadgeDrawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getItemBackgroundResId; it is filled on the first
        /// request.
        /// </summary>
        static global::System.Delegate cb_getItemBackgroundResId;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemBackgroundResIdHandler()
        {
            if (cb_getItemBackgroundResId == null)
                cb_getItemBackgroundResId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetItemBackgroundResId);
            return cb_getItemBackgroundResId;
        }

        /// <summary>
        /// The int result goes back to Java by value, so no reference is created here, unlike in
        /// the object-returning callbacks.
        /// </summary>
        static int n_GetItemBackgroundResId(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemBackgroundResId;
        }
#pragma warning restore 0169

        /// <summary>
        /// The property is protected, so in .NET only subclasses see it, yet Java still reaches a
        /// subclass override through the callback above.
        /// </summary>
        protected virtual unsafe int ItemBackgroundResId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getItemBackgroundResId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemBackgroundResId", "()I", "GetGetItemBackgroundResIdHandler")]
            get
            {
                // A null argument buffer matches the "()I" signature, which takes no arguments;
                // the int comes back directly, with no reference to release.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getItemBackgroundResId.()I", this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getItemData.
        /// </summary>
        static global::System.Delegate cb_getItemData;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemDataHandler()
        {
            if (cb_getItemData == null)
                cb_getItemData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetItemData);
            return cb_getItemData;
        }

        /// <summary>
        /// Converts the MenuItemImpl returned by the managed property, possibly from a subclass
        /// override, into a local reference that Java receives as the result.
        /// </summary>
        static global::System.IntPtr n_GetItemData(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemData);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a wrapper for the Java menu-item object. When Java calls getItemData on a
        /// managed subclass instance, the value comes from an override of this property instead.
        /// </summary>
        public virtual unsafe global::AndroidX.AppCompat.View.Menu.MenuItemImpl ItemData
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getItemData' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemData", "()Landroidx/appcompat/view/menu/MenuItemImpl;", "GetGetItemDataHandler")]
            get
            {
                // As with the other object getters, TransferLocalRef gives the returned local
                // reference to GetObject, so the reference is released once the wrapper has been
                // found or created.
                return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.View.Menu.MenuItemImpl>(_members.InstanceMethods.InvokeVirtualObjectMethod("getItemData.()Landroidx/appcompat/view/menu/MenuItemImpl;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getItemDefaultMarginResId.
        /// </summary>
        static global::System.Delegate cb_getItemDefaultMarginResId;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemDefaultMarginResIdHandler()
        {
            if (cb_getItemDefaultMarginResId == null)
                cb_getItemDefaultMarginResId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetItemDefaultMarginResId);
            return cb_getItemDefaultMarginResId;
        }

        /// <summary>
        /// Reads the protected property through the wrapper, so a subclass override decides which
        /// resource id Java sees.
        /// </summary>
        static int n_GetItemDefaultMarginResId(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemDefaultMarginResId;
        }
#pragma warning restore 0169

        /// <summary>
        /// The property is protected and virtual, like ItemBackgroundResId. Java reaches a subclass
        /// override through the connector named on the getter.
        /// </summary>
        protected virtual unsafe int ItemDefaultMarginResId
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getItemDefaultMarginResId' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemDefaultMarginResId", "()I", "GetGetItemDefaultMarginResIdHandler")]
            get
            {
                // No arguments, and an int result that is dispatched on the Java object's class;
                // the value is returned unchanged.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getItemDefaultMarginResId.()I", this, null);
            }
        }

        /// <summary>
        /// Caches the callback delegate for getItemLayoutResId, the handler that the abstract
        /// property at the top names as its connector.
        /// </summary>
        static global::System.Delegate cb_getItemLayoutResId;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemLayoutResIdHandler()
        {
            if (cb_getItemLayoutResId == null)
                cb_getItemLayoutResId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetItemLayoutResId);
            return cb_getItemLayoutResId;
        }

        /// <summary>
        /// Reads the abstract property, so the answer always comes from the concrete managed
        /// subclass that implements it.
        /// </summary>
        static int n_GetItemLayoutResId(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemLayoutResId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Caches the delegate for getItemPosition's callback; the setter keeps its own cache
        /// below.
        /// </summary>
        static global::System.Delegate cb_getItemPosition;
#pragma warning disable 0169
        static global::System.Delegate GetGetItemPositionHandler()
        {
            if (cb_getItemPosition == null)
                cb_getItemPosition = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetItemPosition);
            return cb_getItemPosition;
        }

        /// <summary>
        /// Returns the managed position to Java as a plain int.
        /// </summary>
        static int n_GetItemPosition(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemPosition;
        }
#pragma warning restore 0169

        /// <summary>
        /// Caches the callback delegate for setItemPosition.
        /// </summary>
        static global::System.Delegate cb_setItemPosition_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemPosition_IHandler()
        {
            if (cb_setItemPosition_I == null)
                cb_setItemPosition_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetItemPosition_I);
            return cb_setItemPosition_I;
        }

        /// <summary>
        /// The int arrives by value. Assigning the property lets a subclass's setter override
        /// intercept Java's setItemPosition before, or instead of, the base setter passing it on.
        /// </summary>
        static void n_SetItemPosition_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int value)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemPosition = value;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and setter map to separate Java methods, getItemPosition and setItemPosition,
        /// so a subclass may override either one alone.
        /// </summary>
        public virtual unsafe int ItemPosition
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='getItemPosition' and count(parameter)=0]"
            [global::Android.Runtime.Register("getItemPosition", "()I", "GetGetItemPositionHandler")]
            get
            {
                // The value is whatever the Java side returns; nothing here checks or adjusts it.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getItemPosition.()I", this, null);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemPosition' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("setItemPosition", "(I)V", "GetSetItemPosition_IHandler")]
            set
            {
                // The position is passed through unchanged, so negative or out-of-range values
                // reach Java just as they are.
                global::Java.Interop.JniArgumentValue* native_value = stackalloc global::Java.Interop.JniArgumentValue[1];
                native_value[0] = new global::Java.Interop.JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setItemPosition.(I)V", this, native_value);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the two-argument initialize method.
        /// </summary>
        static global::System.Delegate cb_initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I;
#pragma warning disable 0169
        static global::System.Delegate GetInitialize_Landroidx_appcompat_view_menu_MenuItemImpl_IHandler()
        {
            if (cb_initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I == null)
                cb_initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_Initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I);
            return cb_initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I;
        }

        /// <summary>
        /// itemData arrives as a reference handle, which is zero when Java passes null, while the
        /// position arrives as a plain int. Both go to the virtual Initialize, so a subclass
        /// override receives them.
        /// </summary>
        static void n_Initialize_Landroidx_appcompat_view_menu_MenuItemImpl_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_itemData, int menuItemPosition)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::AndroidX.AppCompat.View.Menu.MenuItemImpl itemData = global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.View.Menu.MenuItemImpl>(native_itemData, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(itemData, menuItemPosition);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='androidx.appcompat.view.menu.MenuItemImpl'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("initialize", "(Landroidx/appcompat/view/menu/MenuItemImpl;I)V", "GetInitialize_Landroidx_appcompat_view_menu_MenuItemImpl_IHandler")]
        public virtual unsafe void Initialize(global::AndroidX.AppCompat.View.Menu.MenuItemImpl itemData, int menuItemPosition)
        {
            try
            {
                // Both arguments share one two-slot buffer in the order the signature lists them:
                // the item reference in slot 0 and the int position in slot 1. Reordering the
                // slots would break the match with
                // "(Landroidx/appcompat/view/menu/MenuItemImpl;I)V".
                global::Java.Interop.JniArgumentValue* native_itemData = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null itemData is sent as IntPtr.Zero, so Java receives null as the menu item.
                native_itemData[0] = new global::Java.Interop.JniArgumentValue(((object)(itemData)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(itemData)).Handle);
                native_itemData[1] = new global::Java.Interop.JniArgumentValue(menuItemPosition);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Landroidx/appcompat/view/menu/MenuItemImpl;I)V", this, native_itemData);
            }
            finally
            {
                // Only itemData needs keeping alive; menuItemPosition is an int held by value in
                // the buffer.
                global::System.GC.KeepAlive(itemData);
            }
        }

        /// <summary>
        /// Caches the callback delegate for onCreateDrawableState.
        /// </summary>
        static global::System.Delegate cb_onCreateDrawableState_I;
#pragma warning disable 0169
        static global::System.Delegate GetOnCreateDrawableState_IHandler()
        {
            if (cb_onCreateDrawableState_I == null)
                cb_onCreateDrawableState_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_OnCreateDrawableState_I);
            return cb_onCreateDrawableState_I;
        }

        /// <summary>
        /// JNIEnv.NewArray builds a Java int array from the managed int[] that
        /// OnCreateDrawableState returns, and that array's handle is what Java gets back.
        /// </summary>
        static global::System.IntPtr n_OnCreateDrawableState_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int extraSpace)
        {
            return global::Android.Runtime.JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateDrawableState(extraSpace));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='onCreateDrawableState' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("onCreateDrawableState", "(I)[I", "GetOnCreateDrawableState_IHandler")]
        public virtual unsafe int[] OnCreateDrawableState(int extraSpace)
        {
            // extraSpace is passed to Java unchanged, with no check on its sign or size.
            global::Java.Interop.JniArgumentValue* native_extraSpace = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_extraSpace[0] = new global::Java.Interop.JniArgumentValue(extraSpace);
            // The Java call returns a local reference to an int[]. GetArray, told the element type
            // through typeof(int), turns it into a managed array and releases the reference under
            // TransferLocalRef. The cast then narrows the Array result to int[].
            return (int[])global::Android.Runtime.JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("onCreateDrawableState.(I)[I", this, native_extraSpace).Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
        }

        /// <summary>
        /// Caches the callback delegate for prefersCondensedTitle.
        /// </summary>
        static global::System.Delegate cb_prefersCondensedTitle;
#pragma warning disable 0169
        static global::System.Delegate GetPrefersCondensedTitleHandler()
        {
            if (cb_prefersCondensedTitle == null)
                cb_prefersCondensedTitle = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_PrefersCondensedTitle);
            return cb_prefersCondensedTitle;
        }

        /// <summary>
        /// The bool from the managed method goes back to Java as a JNI boolean, so a subclass
        /// override decides Java's answer.
        /// </summary>
        static bool n_PrefersCondensedTitle(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PrefersCondensedTitle();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='prefersCondensedTitle' and count(parameter)=0]"
        [global::Android.Runtime.Register("prefersCondensedTitle", "()Z", "GetPrefersCondensedTitleHandler")]
        public virtual unsafe bool PrefersCondensedTitle()
        {
            // No arguments, so the buffer pointer is null; the Java boolean comes back as a .NET
            // bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("prefersCondensedTitle.()Z", this, null);
        }

        /// <summary>
        /// Caches the callback delegate for setActiveIndicatorEnabled.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorEnabled_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorEnabled_ZHandler()
        {
            if (cb_setActiveIndicatorEnabled_Z == null)
                cb_setActiveIndicatorEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetActiveIndicatorEnabled_Z);
            return cb_setActiveIndicatorEnabled_Z;
        }

        /// <summary>
        /// Passes Java's bool to the virtual method, so a subclass override sees the value before
        /// the base method sends it back to Java.
        /// </summary>
        static void n_SetActiveIndicatorEnabled_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool enabled)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveIndicatorEnabled(enabled);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setActiveIndicatorEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setActiveIndicatorEnabled", "(Z)V", "GetSetActiveIndicatorEnabled_ZHandler")]
        public virtual unsafe void SetActiveIndicatorEnabled(bool enabled)
        {
            global::Java.Interop.JniArgumentValue* native_enabled = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_enabled[0] = new global::Java.Interop.JniArgumentValue(enabled);
            // Dispatches through the Java object's class; for a managed subclass instance, the
            // interop layer calls the Java base method non-virtually instead.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorEnabled.(Z)V", this, native_enabled);
        }

        /// <summary>
        /// Caches the callback delegate for setActiveIndicatorHeight.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorHeight_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorHeight_IHandler()
        {
            if (cb_setActiveIndicatorHeight_I == null)
                cb_setActiveIndicatorHeight_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetActiveIndicatorHeight_I);
            return cb_setActiveIndicatorHeight_I;
        }

        /// <summary>
        /// The height is forwarded as received, with no check on the managed side.
        /// </summary>
        static void n_SetActiveIndicatorHeight_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int height)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveIndicatorHeight(height);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setActiveIndicatorHeight' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setActiveIndicatorHeight", "(I)V", "GetSetActiveIndicatorHeight_IHandler")]
        public virtual unsafe void SetActiveIndicatorHeight(int height)
        {
            // A zero or negative height is not rejected here; it reaches Java unchanged.
            global::Java.Interop.JniArgumentValue* native_height = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_height[0] = new global::Java.Interop.JniArgumentValue(height);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorHeight.(I)V", this, native_height);
        }

        /// <summary>
        /// Caches the callback delegate for setActiveIndicatorMarginHorizontal.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorMarginHorizontal_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorMarginHorizontal_IHandler()
        {
            if (cb_setActiveIndicatorMarginHorizontal_I == null)
                cb_setActiveIndicatorMarginHorizontal_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetActiveIndicatorMarginHorizontal_I);
            return cb_setActiveIndicatorMarginHorizontal_I;
        }

        /// <summary>
        /// Forwards the raw int to the virtual method, so an override can adjust it before calling
        /// base.
        /// </summary>
        static void n_SetActiveIndicatorMarginHorizontal_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int value)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveIndicatorMarginHorizontal(value);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setActiveIndicatorMarginHorizontal' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setActiveIndicatorMarginHorizontal", "(I)V", "GetSetActiveIndicatorMarginHorizontal_IHandler")]
        public virtual unsafe void SetActiveIndicatorMarginHorizontal(int value)
        {
            // The margin value is passed through unchanged, in whatever unit the Java method
            // expects.
            global::Java.Interop.JniArgumentValue* native_value = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_value[0] = new global::Java.Interop.JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorMarginHorizontal.(I)V", this, native_value);
        }

        /// <summary>
        /// Caches the callback delegate for setActiveIndicatorResizeable.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorResizeable_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorResizeable_ZHandler()
        {
            if (cb_setActiveIndicatorResizeable_Z == null)
                cb_setActiveIndicatorResizeable_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetActiveIndicatorResizeable_Z);
            return cb_setActiveIndicatorResizeable_Z;
        }

        /// <summary>
        /// Java's boolean parameter is received as a .NET bool and handed straight to the virtual
        /// method.
        /// </summary>
        static void n_SetActiveIndicatorResizeable_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool isActiveIndicatorResizeable)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveIndicatorResizeable(isActiveIndicatorResizeable);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setActiveIndicatorResizeable' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setActiveIndicatorResizeable", "(Z)V", "GetSetActiveIndicatorResizeable_ZHandler")]
        public virtual unsafe void SetActiveIndicatorResizeable(bool isActiveIndicatorResizeable)
        {
            // The one slot holds the bool, matching the "(Z)V" signature.
            global::Java.Interop.JniArgumentValue* native_isActiveIndicatorResizeable = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_isActiveIndicatorResizeable[0] = new global::Java.Interop.JniArgumentValue(isActiveIndicatorResizeable);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorResizeable.(Z)V", this, native_isActiveIndicatorResizeable);
        }

        /// <summary>
        /// Caches the callback delegate for setActiveIndicatorWidth.
        /// </summary>
        static global::System.Delegate cb_setActiveIndicatorWidth_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetActiveIndicatorWidth_IHandler()
        {
            if (cb_setActiveIndicatorWidth_I == null)
                cb_setActiveIndicatorWidth_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetActiveIndicatorWidth_I);
            return cb_setActiveIndicatorWidth_I;
        }

        /// <summary>
        /// The width is forwarded as received; as with the height, no validation happens on this
        /// side.
        /// </summary>
        static void n_SetActiveIndicatorWidth_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int width)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetActiveIndicatorWidth(width);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setActiveIndicatorWidth' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setActiveIndicatorWidth", "(I)V", "GetSetActiveIndicatorWidth_IHandler")]
        public virtual unsafe void SetActiveIndicatorWidth(int width)
        {
            // The width goes to Java unchanged, so its range rules are the Java method's alone.
            global::Java.Interop.JniArgumentValue* native_width = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_width[0] = new global::Java.Interop.JniArgumentValue(width);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setActiveIndicatorWidth.(I)V", this, native_width);
        }

        /// <summary>
        /// Caches the callback delegate for setCheckable.
        /// </summary>
        static global::System.Delegate cb_setCheckable_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetCheckable_ZHandler()
        {
            if (cb_setCheckable_Z == null)
                cb_setCheckable_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetCheckable_Z);
            return cb_setCheckable_Z;
        }

        /// <summary>
        /// Hands Java's bool to the virtual SetCheckable, so a managed override sees every Java
        /// call to setCheckable on a subclass instance.
        /// </summary>
        static void n_SetCheckable_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool checkable)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCheckable(checkable);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setCheckable' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setCheckable", "(Z)V", "GetSetCheckable_ZHandler")]
        public virtual unsafe void SetCheckable(bool checkable)
        {
            // The single bool slot matches "(Z)V"; SetChecked below uses the same one-slot layout.
            global::Java.Interop.JniArgumentValue* native_checkable = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_checkable[0] = new global::Java.Interop.JniArgumentValue(checkable);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setCheckable.(Z)V", this, native_checkable);
        }

        /// <summary>
        /// Caches the callback delegate for setChecked.
        /// </summary>
        static global::System.Delegate cb_setChecked_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetChecked_ZHandler()
        {
            if (cb_setChecked_Z == null)
                cb_setChecked_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetChecked_Z);
            return cb_setChecked_Z;
        }

        static void n_SetChecked_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool @checked)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetChecked(@checked);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setChecked' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setChecked", "(Z)V", "GetSetChecked_ZHandler")]
        public virtual unsafe void SetChecked(bool @checked)
        {
            // The bool is packed into the buffer the same way as in SetCheckable, but it goes to a
            // different Java method.
            global::Java.Interop.JniArgumentValue* native_checked = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_checked[0] = new global::Java.Interop.JniArgumentValue(@checked);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setChecked.(Z)V", this, native_checked);
        }

        /// <summary>
        /// Caches the callback delegate for setIcon.
        /// </summary>
        static global::System.Delegate cb_setIcon_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
        static global::System.Delegate GetSetIcon_Landroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_setIcon_Landroid_graphics_drawable_Drawable_ == null)
                cb_setIcon_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIcon_Landroid_graphics_drawable_Drawable_);
            return cb_setIcon_Landroid_graphics_drawable_Drawable_;
        }

        static void n_SetIcon_Landroid_graphics_drawable_Drawable_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_icon)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null icon from Java arrives as a zero handle and is wrapped without taking
            // ownership.
            global::Android.Graphics.Drawables.Drawable icon = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(native_icon, JniHandleOwnership.DoNotTransfer);
            __this.SetIcon(icon);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [global::Android.Runtime.Register("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "GetSetIcon_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetIcon(global::Android.Graphics.Drawables.Drawable icon)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* native_icon = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null icon is sent as IntPtr.Zero, so Java receives null for the drawable.
                native_icon[0] = new global::Java.Interop.JniArgumentValue(((object)(icon)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(icon)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIcon.(Landroid/graphics/drawable/Drawable;)V", this, native_icon);
            }
            finally
            {
                // Keeps icon reachable until setIcon has returned, so the Java object behind the
                // passed handle stays referenced during the call.
                global::System.GC.KeepAlive(icon);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setIconSize.
        /// </summary>
        static global::System.Delegate cb_setIconSize_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetIconSize_IHandler()
        {
            if (cb_setIconSize_I == null)
                cb_setIconSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetIconSize_I);
            return cb_setIconSize_I;
        }

        /// <summary>
        /// The size arrives as an int and is forwarded without conversion.
        /// </summary>
        static void n_SetIconSize_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int iconSize)
        {
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIconSize(iconSize);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setIconSize' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setIconSize", "(I)V", "GetSetIconSize_IHandler")]
        public virtual unsafe void SetIconSize(int iconSize)
        {
            // The size is passed to Java as it is; no scaling or bounds check happens here.
            global::Java.Interop.JniArgumentValue* native_iconSize = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_iconSize[0] = new global::Java.Interop.JniArgumentValue(iconSize);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setIconSize.(I)V", this, native_iconSize);
        }

        /// <summary>
        /// Caches the callback delegate for setIconTintList.
        /// </summary>
        static global::System.Delegate cb_setIconTintList_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
        static global::System.Delegate GetSetIconTintList_Landroid_content_res_ColorStateList_Handler()
        {
            if (cb_setIconTintList_Landroid_content_res_ColorStateList_ == null)
                cb_setIconTintList_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIconTintList_Landroid_content_res_ColorStateList_);
            return cb_setIconTintList_Landroid_content_res_ColorStateList_;
        }

        static void n_SetIconTintList_Landroid_content_res_ColorStateList_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_iconTintList)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The tint list handle is wrapped without ownership; a zero handle stands for Java's
            // null.
            global::Android.Content.Res.ColorStateList iconTintList = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList>(native_iconTintList, JniHandleOwnership.DoNotTransfer);
            __this.SetIconTintList(iconTintList);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setIconTintList' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
        [global::Android.Runtime.Register("setIconTintList", "(Landroid/content/res/ColorStateList;)V", "GetSetIconTintList_Landroid_content_res_ColorStateList_Handler")]
        public virtual unsafe void SetIconTintList(global::Android.Content.Res.ColorStateList iconTintList)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* native_iconTintList = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null tint list becomes IntPtr.Zero, so Java receives null.
                native_iconTintList[0] = new global::Java.Interop.JniArgumentValue(((object)(iconTintList)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(iconTintList)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setIconTintList.(Landroid/content/res/ColorStateList;)V", this, native_iconTintList);
            }
            finally
            {
                // Keeps the ColorStateList wrapper reachable until the Java call has finished with
                // its handle.
                global::System.GC.KeepAlive(iconTintList);
            }
        }

        /// <summary>
        /// The Drawable and int overloads of setItemBackground have distinct JNI signatures, so
        /// each keeps its own cache field and handler, and a subclass may override them
        /// independently.
        /// </summary>
        static global::System.Delegate cb_setItemBackground_Landroid_graphics_drawable_Drawable_;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemBackground_Landroid_graphics_drawable_Drawable_Handler()
        {
            if (cb_setItemBackground_Landroid_graphics_drawable_Drawable_ == null)
                cb_setItemBackground_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetItemBackground_Landroid_graphics_drawable_Drawable_);
            return cb_setItemBackground_Landroid_graphics_drawable_Drawable_;
        }

        static void n_SetItemBackground_Landroid_graphics_drawable_Drawable_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_background)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero background handle from Java means null, and it is wrapped as such without
            // ownership.
            global::Android.Graphics.Drawables.Drawable background = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(native_background, JniHandleOwnership.DoNotTransfer);
            __this.SetItemBackground(background);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemBackground' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [global::Android.Runtime.Register("setItemBackground", "(Landroid/graphics/drawable/Drawable;)V", "GetSetItemBackground_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetItemBackground(global::Android.Graphics.Drawables.Drawable background)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* native_background = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null background is sent as a Java null; otherwise the wrapper's handle is
                // passed without a new reference.
                native_background[0] = new global::Java.Interop.JniArgumentValue(((object)(background)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(background)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setItemBackground.(Landroid/graphics/drawable/Drawable;)V", this, native_background);
            }
            finally
            {
                // Keeps the drawable wrapper reachable until setItemBackground has returned.
                global::System.GC.KeepAlive(background);
            }
        }

        /// <summary>
        /// Caches the callback delegate for the int overload of setItemBackground.
        /// </summary>
        static global::System.Delegate cb_setItemBackground_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemBackground_IHandler()
        {
            if (cb_setItemBackground_I == null)
                cb_setItemBackground_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetItemBackground_I);
            return cb_setItemBackground_I;
        }

        static void n_SetItemBackground_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int background)
        {
            // C# overload resolution on the int argument picks the int SetItemBackground here, not
            // the Drawable one.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetItemBackground(background);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemBackground' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setItemBackground", "(I)V", "GetSetItemBackground_IHandler")]
        public virtual unsafe void SetItemBackground(int background)
        {
            global::Java.Interop.JniArgumentValue* native_background = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_background[0] = new global::Java.Interop.JniArgumentValue(background);
            // The key "setItemBackground.(I)V" selects the int overload on the Java side; the
            // signature suffix is what tells the two overloads apart.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setItemBackground.(I)V", this, native_background);
        }

        /// <summary>
        /// Caches the callback delegate for setItemPaddingBottom.
        /// </summary>
        static global::System.Delegate cb_setItemPaddingBottom_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemPaddingBottom_IHandler()
        {
            if (cb_setItemPaddingBottom_I == null)
                cb_setItemPaddingBottom_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetItemPaddingBottom_I);
            return cb_setItemPaddingBottom_I;
        }

        static void n_SetItemPaddingBottom_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int itemPaddingBottom)
        {
            // Forwards the bottom padding to the virtual method unchanged.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetItemPaddingBottom(itemPaddingBottom);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemPaddingBottom' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setItemPaddingBottom", "(I)V", "GetSetItemPaddingBottom_IHandler")]
        public virtual unsafe void SetItemPaddingBottom(int itemPaddingBottom)
        {
            global::Java.Interop.JniArgumentValue* native_itemPaddingBottom = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_itemPaddingBottom[0] = new global::Java.Interop.JniArgumentValue(itemPaddingBottom);
            // The padding value reaches Java unchanged; no check happens on the managed side.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setItemPaddingBottom.(I)V", this, native_itemPaddingBottom);
        }

        /// <summary>
        /// Caches the callback delegate for setItemPaddingTop.
        /// </summary>
        static global::System.Delegate cb_setItemPaddingTop_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemPaddingTop_IHandler()
        {
            if (cb_setItemPaddingTop_I == null)
                cb_setItemPaddingTop_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetItemPaddingTop_I);
            return cb_setItemPaddingTop_I;
        }

        static void n_SetItemPaddingTop_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int itemPaddingTop)
        {
            // Forwards the top padding to the virtual method unchanged, mirroring
            // SetItemPaddingBottom.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetItemPaddingTop(itemPaddingTop);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemPaddingTop' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setItemPaddingTop", "(I)V", "GetSetItemPaddingTop_IHandler")]
        public virtual unsafe void SetItemPaddingTop(int itemPaddingTop)
        {
            global::Java.Interop.JniArgumentValue* native_itemPaddingTop = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_itemPaddingTop[0] = new global::Java.Interop.JniArgumentValue(itemPaddingTop);
            // The top padding is passed through just as the bottom padding is.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setItemPaddingTop.(I)V", this, native_itemPaddingTop);
        }

        /// <summary>
        /// Caches the callback delegate for setItemRippleColor.
        /// </summary>
        static global::System.Delegate cb_setItemRippleColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
        static global::System.Delegate GetSetItemRippleColor_Landroid_content_res_ColorStateList_Handler()
        {
            if (cb_setItemRippleColor_Landroid_content_res_ColorStateList_ == null)
                cb_setItemRippleColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetItemRippleColor_Landroid_content_res_ColorStateList_);
            return cb_setItemRippleColor_Landroid_content_res_ColorStateList_;
        }

        static void n_SetItemRippleColor_Landroid_content_res_ColorStateList_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_itemRippleColor)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ripple color list is wrapped without ownership; a zero handle means Java passed
            // null.
            global::Android.Content.Res.ColorStateList itemRippleColor = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList>(native_itemRippleColor, JniHandleOwnership.DoNotTransfer);
            __this.SetItemRippleColor(itemRippleColor);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setItemRippleColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
        [global::Android.Runtime.Register("setItemRippleColor", "(Landroid/content/res/ColorStateList;)V", "GetSetItemRippleColor_Landroid_content_res_ColorStateList_Handler")]
        public virtual unsafe void SetItemRippleColor(global::Android.Content.Res.ColorStateList itemRippleColor)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* native_itemRippleColor = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null ripple color list is sent as IntPtr.Zero, so Java receives null.
                native_itemRippleColor[0] = new global::Java.Interop.JniArgumentValue(((object)(itemRippleColor)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(itemRippleColor)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setItemRippleColor.(Landroid/content/res/ColorStateList;)V", this, native_itemRippleColor);
            }
            finally
            {
                // Keeps the ColorStateList wrapper reachable until the Java call has returned.
                global::System.GC.KeepAlive(itemRippleColor);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setLabelVisibilityMode.
        /// </summary>
        static global::System.Delegate cb_setLabelVisibilityMode_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetLabelVisibilityMode_IHandler()
        {
            if (cb_setLabelVisibilityMode_I == null)
                cb_setLabelVisibilityMode_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetLabelVisibilityMode_I);
            return cb_setLabelVisibilityMode_I;
        }

        static void n_SetLabelVisibilityMode_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int labelVisibilityMode)
        {
            // The mode arrives as a plain int and is forwarded without interpretation.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLabelVisibilityMode(labelVisibilityMode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setLabelVisibilityMode' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setLabelVisibilityMode", "(I)V", "GetSetLabelVisibilityMode_IHandler")]
        public virtual unsafe void SetLabelVisibilityMode(int labelVisibilityMode)
        {
            global::Java.Interop.JniArgumentValue* native_labelVisibilityMode = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_labelVisibilityMode[0] = new global::Java.Interop.JniArgumentValue(labelVisibilityMode);
            // Any int is sent; which values count as valid modes is decided on the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setLabelVisibilityMode.(I)V", this, native_labelVisibilityMode);
        }

        /// <summary>
        /// Caches the callback delegate for setShifting.
        /// </summary>
        static global::System.Delegate cb_setShifting_Z;
#pragma warning disable 0169
        static global::System.Delegate GetSetShifting_ZHandler()
        {
            if (cb_setShifting_Z == null)
                cb_setShifting_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetShifting_Z);
            return cb_setShifting_Z;
        }

        static void n_SetShifting_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool enableShifting)
        {
            // Java's bool is forwarded to the virtual SetShifting, so an override can react to it.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetShifting(enableShifting);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setShifting' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("setShifting", "(Z)V", "GetSetShifting_ZHandler")]
        public virtual unsafe void SetShifting(bool enableShifting)
        {
            global::Java.Interop.JniArgumentValue* native_enableShifting = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_enableShifting[0] = new global::Java.Interop.JniArgumentValue(enableShifting);
            // The one-slot bool buffer matches the "(Z)V" signature.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setShifting.(Z)V", this, native_enableShifting);
        }

        /// <summary>
        /// Caches the callback delegate for the two-argument setShortcut.
        /// </summary>
        static global::System.Delegate cb_setShortcut_ZC;
#pragma warning disable 0169
        static global::System.Delegate GetSetShortcut_ZCHandler()
        {
            if (cb_setShortcut_ZC == null)
                cb_setShortcut_ZC = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZC_V)n_SetShortcut_ZC);
            return cb_setShortcut_ZC;
        }

        static void n_SetShortcut_ZC(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool showShortcut, char shortcutKey)
        {
            // Both primitives arrive by value, a bool and a 16-bit Java char that maps directly
            // onto a .NET char, and both are passed on in the same order.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetShortcut(showShortcut, shortcutKey);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setShortcut' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='char']]"
        [global::Android.Runtime.Register("setShortcut", "(ZC)V", "GetSetShortcut_ZCHandler")]
        public virtual unsafe void SetShortcut(bool showShortcut, char shortcutKey)
        {
            // The two-slot buffer holds the bool first and the char second, matching "(ZC)V";
            // swapping them would send the arguments in the wrong order.
            global::Java.Interop.JniArgumentValue* native_showShortcut = stackalloc global::Java.Interop.JniArgumentValue[2];
            native_showShortcut[0] = new global::Java.Interop.JniArgumentValue(showShortcut);
            native_showShortcut[1] = new global::Java.Interop.JniArgumentValue(shortcutKey);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setShortcut.(ZC)V", this, native_showShortcut);
        }

        /// <summary>
        /// Caches the callback delegate for setTextAppearanceActive.
        /// </summary>
        static global::System.Delegate cb_setTextAppearanceActive_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetTextAppearanceActive_IHandler()
        {
            if (cb_setTextAppearanceActive_I == null)
                cb_setTextAppearanceActive_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetTextAppearanceActive_I);
            return cb_setTextAppearanceActive_I;
        }

        static void n_SetTextAppearanceActive_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int activeTextAppearance)
        {
            // The style resource id arrives as an int and is forwarded unchanged.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTextAppearanceActive(activeTextAppearance);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setTextAppearanceActive' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setTextAppearanceActive", "(I)V", "GetSetTextAppearanceActive_IHandler")]
        public virtual unsafe void SetTextAppearanceActive(int activeTextAppearance)
        {
            global::Java.Interop.JniArgumentValue* native_activeTextAppearance = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_activeTextAppearance[0] = new global::Java.Interop.JniArgumentValue(activeTextAppearance);
            // The resource id goes to Java as it is; this method does not check that the id
            // exists.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTextAppearanceActive.(I)V", this, native_activeTextAppearance);
        }

        /// <summary>
        /// Caches the callback delegate for setTextAppearanceInactive.
        /// </summary>
        static global::System.Delegate cb_setTextAppearanceInactive_I;
#pragma warning disable 0169
        static global::System.Delegate GetSetTextAppearanceInactive_IHandler()
        {
            if (cb_setTextAppearanceInactive_I == null)
                cb_setTextAppearanceInactive_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetTextAppearanceInactive_I);
            return cb_setTextAppearanceInactive_I;
        }

        static void n_SetTextAppearanceInactive_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int inactiveTextAppearance)
        {
            // Forwards the inactive style id, which pairs with the active one set through
            // SetTextAppearanceActive.
            global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTextAppearanceInactive(inactiveTextAppearance);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setTextAppearanceInactive' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("setTextAppearanceInactive", "(I)V", "GetSetTextAppearanceInactive_IHandler")]
        public virtual unsafe void SetTextAppearanceInactive(int inactiveTextAppearance)
        {
            global::Java.Interop.JniArgumentValue* native_inactiveTextAppearance = stackalloc global::Java.Interop.JniArgumentValue[1];
            native_inactiveTextAppearance[0] = new global::Java.Interop.JniArgumentValue(inactiveTextAppearance);
            // The inactive style resource id is passed through unchanged.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setTextAppearanceInactive.(I)V", this, native_inactiveTextAppearance);
        }

        /// <summary>
        /// Caches the callback delegate for setTextColor.
        /// </summary>
        static global::System.Delegate cb_setTextColor_Landroid_content_res_ColorStateList_;
#pragma warning disable 0169
        static global::System.Delegate GetSetTextColor_Landroid_content_res_ColorStateList_Handler()
        {
            if (cb_setTextColor_Landroid_content_res_ColorStateList_ == null)
                cb_setTextColor_Landroid_content_res_ColorStateList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTextColor_Landroid_content_res_ColorStateList_);
            return cb_setTextColor_Landroid_content_res_ColorStateList_;
        }

        static void n_SetTextColor_Landroid_content_res_ColorStateList_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_color)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The color list handle is wrapped without ownership; a zero handle is Java's null.
            global::Android.Content.Res.ColorStateList color = global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList>(native_color, JniHandleOwnership.DoNotTransfer);
            __this.SetTextColor(color);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='android.content.res.ColorStateList']]"
        [global::Android.Runtime.Register("setTextColor", "(Landroid/content/res/ColorStateList;)V", "GetSetTextColor_Landroid_content_res_ColorStateList_Handler")]
        public virtual unsafe void SetTextColor(global::Android.Content.Res.ColorStateList color)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* native_color = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null color list is sent as IntPtr.Zero, so Java receives null.
                native_color[0] = new global::Java.Interop.JniArgumentValue(((object)(color)) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(color)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTextColor.(Landroid/content/res/ColorStateList;)V", this, native_color);
            }
            finally
            {
                // Keeps the ColorStateList wrapper reachable until setTextColor has returned.
                global::System.GC.KeepAlive(color);
            }
        }

        /// <summary>
        /// Caches the callback delegate for setTitle.
        /// </summary>
        static global::System.Delegate cb_setTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
        static global::System.Delegate GetSetTitle_Ljava_lang_CharSequence_Handler()
        {
            if (cb_setTitle_Ljava_lang_CharSequence_ == null)
                cb_setTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetTitle_Ljava_lang_CharSequence_);
            return cb_setTitle_Ljava_lang_CharSequence_;
        }

        static void n_SetTitle_Ljava_lang_CharSequence_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_title)
        {
            global::Google.Android.Material.Navigation.NavigationBarItemView __this = global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java's CharSequence is wrapped through the ICharSequence interface type, without
            // taking ownership of the handle.
            global::Java.Lang.ICharSequence title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence>(native_title, JniHandleOwnership.DoNotTransfer);
            __this.SetTitle(title);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
        [global::Android.Runtime.Register("setTitle", "(Ljava/lang/CharSequence;)V", "GetSetTitle_Ljava_lang_CharSequence_Handler")]
        public virtual unsafe void SetTitle(global::Java.Lang.ICharSequence title)
        {
            // CharSequence.ToLocalJniHandle makes a fresh local reference for the title. This
            // method owns that reference, so the finally block below must delete it on both normal
            // and exceptional exits.
            global::System.IntPtr native_title = global::Android.Runtime.CharSequence.ToLocalJniHandle(title);
            try
            {
                global::Java.Interop.JniArgumentValue* native_title_ = stackalloc global::Java.Interop.JniArgumentValue[1];
                native_title_[0] = new global::Java.Interop.JniArgumentValue(native_title);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setTitle.(Ljava/lang/CharSequence;)V", this, native_title_);
            }
            finally
            {
                // Deleting the local reference here stops each call from leaving one behind in the
                // current JNI frame.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_title);
                // Keeps the managed title object reachable until the reference made from it has
                // been used and deleted.
                global::System.GC.KeepAlive(title);
            }
        }

        /// <summary>
        /// Lets callers pass a .NET string. The string is wrapped in a Java.Lang.String and sent
        /// through the ICharSequence overload, so a subclass override of that overload also sees
        /// calls made here.
        /// </summary>
        public void SetTitle(string title)
        {
            // A null string stays null rather than becoming an empty Java string.
            global::Java.Lang.String jls_title = title == null ? null : new global::Java.Lang.String(title);
            SetTitle(jls_title);
            // Dispose releases the temporary Java string's reference once SetTitle has returned,
            // instead of leaving it for the garbage collector; the null-conditional operator skips
            // this step for a null title.
            jls_title?.Dispose();
        }

        /// <summary>
        /// Caches the callback delegate for showsIcon.
        /// </summary>
        static global::System.Delegate cb_showsIcon;
#pragma warning disable 0169
        static global::System.Delegate GetShowsIconHandler()
        {
            if (cb_showsIcon == null)
                cb_showsIcon = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_ShowsIcon);
            return cb_showsIcon;
        }

        static bool n_ShowsIcon(global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            // Returns the managed bool to Java, so a subclass override decides whether Java treats
            // the icon as shown.
            return global::Java.Lang.Object.GetObject<global::Google.Android.Material.Navigation.NavigationBarItemView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowsIcon();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.material.navigation']/class[@name='NavigationBarItemView']/method[@name='showsIcon' and count(parameter)=0]"
        [global::Android.Runtime.Register("showsIcon", "()Z", "GetShowsIconHandler")]
        public virtual unsafe bool ShowsIcon()
        {
            // No arguments; the Java boolean result comes back directly as a .NET bool.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("showsIcon.()Z", this, null);
        }

        /// <summary>
        /// Built from the Java class path and this managed type, this table is what every call
        /// above uses to resolve its Java method from the "name.signature" key. As a static
        /// readonly field it is set during type initialization, so it is ready before any other
        /// member of the class reads it, even though it is declared last.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/google/android/material/navigation/NavigationBarItemView", typeof(NavigationBarItemView));
    }
}
