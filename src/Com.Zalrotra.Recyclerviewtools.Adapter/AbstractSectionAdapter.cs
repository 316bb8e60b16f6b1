/*
 * Exposes a Java section-adapter base class to managed code through JNI, in both directions. When
 * managed code calls one of its virtual members, the wrapper looks up a Java method ID, caches it,
 * and calls the Java method. Whether that call uses virtual or nonvirtual dispatch depends on
 * whether the runtime type equals ThresholdType. Calls from Java to overridable members arrive
 * through the static handler and n_ method pairs named in each Register attribute; these map the
 * Java this to its managed peer and run the managed member. AbstractSectionAdapterInvoker wraps
 * Java instances and forwards the abstract members to the Java object's own implementations.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']"
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/AbstractSectionAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
	public abstract partial class AbstractSectionAdapter : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/field[@name='NOT_A_SECTION']"
		[Register ("NOT_A_SECTION")]
		public const int NotASection = (int) -1;

		// Cache slot for the Java class reference; FindClass fills it through the ref argument on
		// first use, so later reads reuse it instead of repeating the class lookup.
		internal static new IntPtr java_class_handle;
		// Hides the inherited class_ref so the method IDs in this class are resolved against this
		// Java class rather than java.lang.Object.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/AbstractSectionAdapter", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType together set the dispatch rule in the virtual wrappers
		// below: if the runtime type is exactly ThresholdType, the call uses Java virtual
		// dispatch; otherwise it is made nonvirtually against ThresholdClass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractSectionAdapter); }
		}

		// Wraps an already existing Java object; transfer says whether the wrapper takes ownership
		// of the given JNI reference.
		protected AbstractSectionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor ID for the no-argument Java <init>, fetched on the first construction that
		// takes the direct path below.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/constructor[@name='AbstractSectionAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AbstractSectionAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType(), so it is an
				// instance of that subclass's own Java peer class; that is what lets Java calls to
				// overridden methods reach the managed overrides.
				if (GetType () != typeof (AbstractSectionAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated first and its handle set on this peer; only then
					// does FinishCreateInstance run the Java constructor on it.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Path taken when the runtime type is exactly AbstractSectionAdapter: uses the
				// cached <init>()V ID on this class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='getSectionCount' and count(parameter)=0]"
		public abstract int SectionCount {
			// The abstract members make no Java call of their own; a managed subclass supplies
			// them, and Java reaches them through the handler named in each Register attribute.
			// The Java type parameter VH appears in managed signatures as Java.Lang.Object.
			[Register ("getSectionCount", "()I", "GetGetSectionCountHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='getSectionIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionIndex", "(I)I", "GetGetSectionIndex_IHandler")]
		public abstract int GetSectionIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionPosition", "(I)I", "GetGetSectionPosition_IHandler")]
		public abstract int GetSectionPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='onBindSectionView' and count(parameter)=2 and parameter[1][@type='VH'] and parameter[2][@type='int']]"
		[Register ("onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public abstract void OnBindSectionView (global::Java.Lang.Object p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='onCreateSectionViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateSectionViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateSectionViewHolder_Landroid_view_ViewGroup_IHandler")]
		[return: global::Android.Runtime.ReleaseAttribute ()]
		public abstract global::Java.Lang.Object OnCreateSectionViewHolder (global::Android.Views.ViewGroup p0, int p1);

		// Method IDs for the two concrete Java methods, resolved on the first call and reused;
		// zero means not yet looked up.
		static IntPtr id_getSectionId_I;
		static IntPtr id_getSectionViewType_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='getSectionId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionId", "(I)J", "GetGetSectionId_IHandler")]
		public virtual unsafe long GetSectionId (int p0)
		{
			// Resolved against class_ref, so the ID names AbstractSectionAdapter.getSectionId; a
			// Java subclass override is still reached when the call below is virtual.
			if (id_getSectionId_I == IntPtr.Zero)
				id_getSectionId_I = JNIEnv.GetMethodID (class_ref, "getSectionId", "(I)J");
			try {
				// The single int argument travels as a one-element JValue array on the stack,
				// valid only for the duration of this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

			// Example: MyAdapter derives from this class, overrides GetSectionId, and calls
			// base.GetSectionId(2). GetType() is MyAdapter, not ThresholdType, so the call goes
			// nonvirtually to the Java AbstractSectionAdapter.getSectionId(2). A virtual call
			// would dispatch to MyAdapter's Java peer override, which calls back into
			// MyAdapter.GetSectionId again and recurses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod (Handle, id_getSectionId_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionId", "(I)J"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='getSectionViewType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSectionViewType", "(I)I", "GetGetSectionViewType_IHandler")]
		public virtual unsafe int GetSectionViewType (int p0)
		{
			// Same lookup-and-dispatch pattern as GetSectionId, returning a Java int instead of a
			// long.
			if (id_getSectionViewType_I == IntPtr.Zero)
				id_getSectionViewType_I = JNIEnv.GetMethodID (class_ref, "getSectionViewType", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

			// The nonvirtual branch looks up the ID on ThresholdClass each time instead of using
			// the cached field, because a subclass such as SimpleSectionAdapter overrides
			// ThresholdClass with a different Java class.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSectionViewType_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionViewType", "(I)I"), __args);
			} finally {
			}
		}

		// Cached delegate for Java-to-managed calls of getSectionCount; it is created on the first
		// request and the same instance is returned afterwards.
		static Delegate cb_getSectionCount;
#pragma warning disable 0169
		// Reached by name through the Register attribute on SectionCount rather than called
		// directly; CreateDelegate wraps n_GetSectionCount for use as a JNI callback.
		static Delegate GetGetSectionCountHandler ()
		{
			if (cb_getSectionCount == null)
				cb_getSectionCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSectionCount);
			return cb_getSectionCount;
		}

		// Entry point from Java, where jnienv and native__this are raw JNI values. GetObject with
		// DoNotTransfer finds or creates the managed peer without taking ownership of the caller's
		// reference. The virtual SectionCount then runs the subclass implementation.
		static int n_GetSectionCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SectionCount;
		}
#pragma warning restore 0169

		// Same handler pattern for getSectionId; the long result goes back to Java as a jlong.
		static Delegate cb_getSectionId_I;
#pragma warning disable 0169
		static Delegate GetGetSectionId_IHandler ()
		{
			if (cb_getSectionId_I == null)
				cb_getSectionId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetSectionId_I);
			return cb_getSectionId_I;
		}

		// Calls the virtual GetSectionId, so a managed override runs. If a managed class does not
		// override it, the call falls through to the wrapper above, which makes a nonvirtual Java
		// call because that class differs from ThresholdType.
		static long n_GetSectionId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionId (p0);
		}
#pragma warning restore 0169

		// Handler pair for getSectionIndex; the Java int argument is forwarded unchanged to the
		// abstract managed method.
		static Delegate cb_getSectionIndex_I;
#pragma warning disable 0169
		static Delegate GetGetSectionIndex_IHandler ()
		{
			if (cb_getSectionIndex_I == null)
				cb_getSectionIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectionIndex_I);
			return cb_getSectionIndex_I;
		}

		static int n_GetSectionIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionIndex (p0);
		}
#pragma warning restore 0169

		// Handler pair for getSectionPosition, built the same way as the getSectionIndex pair.
		static Delegate cb_getSectionPosition_I;
#pragma warning disable 0169
		static Delegate GetGetSectionPosition_IHandler ()
		{
			if (cb_getSectionPosition_I == null)
				cb_getSectionPosition_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectionPosition_I);
			return cb_getSectionPosition_I;
		}

		static int n_GetSectionPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionPosition (p0);
		}
#pragma warning restore 0169

		// Handler pair for getSectionViewType; it dispatches to the virtual managed wrapper, so a
		// missing override ends in the Java implementation.
		static Delegate cb_getSectionViewType_I;
#pragma warning disable 0169
		static Delegate GetGetSectionViewType_IHandler ()
		{
			if (cb_getSectionViewType_I == null)
				cb_getSectionViewType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetSectionViewType_I);
			return cb_getSectionViewType_I;
		}

		static int n_GetSectionViewType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSectionViewType (p0);
		}
#pragma warning restore 0169

		// Handler pair for lruCacheEnabled; with no parameters, the Java this is the only value
		// mapped.
		static Delegate cb_lruCacheEnabled;
#pragma warning disable 0169
		static Delegate GetLruCacheEnabledHandler ()
		{
			if (cb_lruCacheEnabled == null)
				cb_lruCacheEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LruCacheEnabled);
			return cb_lruCacheEnabled;
		}

		static bool n_LruCacheEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LruCacheEnabled ();
		}
#pragma warning restore 0169

		// Method ID for lruCacheEnabled, resolved lazily like the others.
		static IntPtr id_lruCacheEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='AbstractSectionAdapter']/method[@name='lruCacheEnabled' and count(parameter)=0]"
		[Register ("lruCacheEnabled", "()Z", "GetLruCacheEnabledHandler")]
		public virtual unsafe bool LruCacheEnabled ()
		{
			if (id_lruCacheEnabled == IntPtr.Zero)
				id_lruCacheEnabled = JNIEnv.GetMethodID (class_ref, "lruCacheEnabled", "()Z");
			try {

			// No arguments, so no JValue buffer is allocated; dispatch follows the same threshold
			// rule as GetSectionId.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_lruCacheEnabled);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lruCacheEnabled", "()Z"));
			} finally {
			}
		}

		// Handler pair for onBindSectionView; its delegate type carries the extra IntPtr for the
		// view holder reference.
		static Delegate cb_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		static Delegate GetOnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		// native_p0 is the view holder reference from Java.
		static void n_OnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view holder is wrapped as a plain Java.Lang.Object, matching the managed
			// parameter type, without taking ownership of the reference.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindSectionView (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onCreateSectionViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		static Delegate GetOnCreateSectionViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateSectionViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateSectionViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateSectionViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateSectionViewHolder_Landroid_view_ViewGroup_I;
		}

		// Java passes a parent ViewGroup and an int; the managed override builds the view holder.
		static IntPtr n_OnCreateSectionViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the managed result, which Java
			// receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateSectionViewHolder (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
	}

	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/AbstractSectionAdapter", DoNotGenerateAcw=true)]
	internal partial class AbstractSectionAdapterInvoker : AbstractSectionAdapter {
		/// <summary>
		/// The invoker's own cache for the getSectionCount method ID, used only by its SectionCount
		/// override.
		/// </summary>
		static new IntPtr id_getSectionCount;

		/// <summary>
		/// Wraps an existing Java object handle so the abstract members can be called on it.
		/// </summary>
		public AbstractSectionAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType in the inherited virtual
		/// wrappers, so calls such as GetSectionId use Java virtual dispatch and reach the Java
		/// object's own override. With the base value, they would be made nonvirtually against
		/// AbstractSectionAdapter and skip that override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractSectionAdapterInvoker); }
		}

		public override unsafe int SectionCount {
			[global::Android.Runtime.Register ("getSectionCount", "()I", "GetGetSectionCountHandler")]
			get {
				if (id_getSectionCount == IntPtr.Zero)
					id_getSectionCount = JNIEnv.GetMethodID (class_ref, "getSectionCount", "()I");
				try {
					// The only path here is a virtual call; the runtime type is the invoker, so
					// there is no managed override that nonvirtual dispatch would need to guard
					// against.
					return JNIEnv.CallIntMethod  (Handle, id_getSectionCount);
				} finally {
				}
			}
		}

		static IntPtr id_getSectionIndex_I;
		[global::Android.Runtime.Register ("getSectionIndex", "(I)I", "GetGetSectionIndex_IHandler")]
		public override unsafe int GetSectionIndex (int p0)
		{
			if (id_getSectionIndex_I == IntPtr.Zero)
				id_getSectionIndex_I = JNIEnv.GetMethodID (class_ref, "getSectionIndex", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped object, so the concrete Java class's getSectionIndex
				// runs.
				return JNIEnv.CallIntMethod (Handle, id_getSectionIndex_I, __args);
			} finally {
			}
		}
		static IntPtr id_getSectionPosition_I;
		[global::Android.Runtime.Register ("getSectionPosition", "(I)I", "GetGetSectionPosition_IHandler")]
		public override unsafe int GetSectionPosition (int p0)
		{
			if (id_getSectionPosition_I == IntPtr.Zero)
				id_getSectionPosition_I = JNIEnv.GetMethodID (class_ref, "getSectionPosition", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual forwarding as GetSectionIndex, for getSectionPosition.
				return JNIEnv.CallIntMethod (Handle, id_getSectionPosition_I, __args);
			} finally {
			}
		}
		static IntPtr id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		[global::Android.Runtime.Register ("onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindSectionView (global::Java.Lang.Object p0, int p1)
		{
			if (id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
			try {
				// Two arguments, the view holder reference and the int, in the order of the Java
				// signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
			} finally {
			}
		}
		static IntPtr id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I;
		[global::Android.Runtime.Register ("onCreateSectionViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateSectionViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::Java.Lang.Object OnCreateSectionViewHolder (global::Android.Views.ViewGroup p0, int p1)
		{
			if (id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateSectionViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
