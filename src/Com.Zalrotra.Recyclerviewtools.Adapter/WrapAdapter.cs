/*
 * Exposes a Java RecyclerView adapter class and three of its nested Java classes to C#, forwarding
 * each method and property through JNI to the Java object held in Handle. A call from C# looks up
 * and caches a JNI method ID and packs its arguments into a stack-allocated JValue array. It then
 * invokes the Java method virtually, or non-virtually on this class's own Java code when the
 * instance is a managed subclass. Calls from Java into an overridable member go the other way: a
 * cached delegate from a Get...Handler method wraps a static n_ method, which finds the C# peer
 * with GetObject and calls the virtual C# member. The class reference, method IDs and callback
 * delegates are static, so all instances share them, and each is filled in lazily on first use.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools.Adapter {
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter", DoNotGenerateAcw=true)]
	public partial class WrapAdapter : global::Android.Support.V7.Widget.RecyclerView.Adapter {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/field[@name='BEHAVIOR_ALLOW_HEADER_FOOTER']"
		[Register ("BEHAVIOR_ALLOW_HEADER_FOOTER")]
		public const int BehaviorAllowHeaderFooter = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/field[@name='BEHAVIOR_DEFAULT']"
		[Register ("BEHAVIOR_DEFAULT")]
		public const int BehaviorDefault = (int) 0;

		/// <summary>
		/// Cached JNI reference to the Java WrapAdapter class; it is IntPtr.Zero until class_ref
		/// first runs. The new modifier hides the same-named member inherited from the base adapter
		/// binding, so this class keeps its own cache instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID below is resolved against this reference, so the path string must name
		/// exactly the Java class given in the Register attribute on the type; a mismatch would
		/// break every lookup in the class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is zero and stores the
				// result back through the ref argument, so every later read returns the cached
				// reference without another lookup.
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the non-virtual branches call when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The exact-type test that every forwarding member uses: when GetType() equals
		/// typeof(WrapAdapter) the object is a plain binding and a virtual JNI call is used, while
		/// any managed subclass fails the test and takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WrapAdapter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; the runtime uses it
		/// when a Java reference must be surfaced as a WrapAdapter, and transfer says whether this
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected WrapAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the one-argument Java constructor; it stays zero until the first
		/// direct construction of an exact WrapAdapter looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/constructor[@name='WrapAdapter' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.Adapter']]"
		public unsafe WrapAdapter (global::Android.Support.V7.Widget.RecyclerView.Adapter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle here means a Java object
			// is already bound to this peer; going on would build a second Java object and replace
			// the binding, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument lives in a stack-allocated slot that lasts until the
				// constructor returns, which covers both creation calls that read it below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs a Java instance of the Java class that stands for its
				// own type rather than of WrapAdapter, so creation goes through the runtime type
				// plus the JNI constructor signature, and then returns before the path for the
				// exact type.
				if (((object) this).GetType () != ThresholdType) {
					// TransferLocalRef hands the fresh local reference to this object, which keeps
					// it as its Handle from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/support/v7/widget/RecyclerView$Adapter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split between StartCreateInstance and FinishCreateInstance, and
					// both receive the same argument array; the Java object is usable only once
					// this second call has returned.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_, __args);
					return;
				}

				// Looked up once and then reused; the name <init> with a signature that takes one
				// RecyclerView.Adapter selects the one-argument Java constructor.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/widget/RecyclerView$Adapter;)V");
				// Direct path for an exact WrapAdapter: the instance is created from class_ref and
				// the cached constructor ID instead of from the managed type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_, __args);
			} finally {
			}
		}

		/// <summary>
		/// A separate cache for the two-argument constructor, so the overloads never share an ID;
		/// the two signatures differ only by the trailing AbstractSectionAdapter parameter.
		/// </summary>
		static IntPtr id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/constructor[@name='WrapAdapter' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.Adapter'] and parameter[2][@type='com.zalrotra.recyclerviewtools.adapter.AbstractSectionAdapter']]"
		public unsafe WrapAdapter (global::Android.Support.V7.Widget.RecyclerView.Adapter p0, global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor, for a peer that already has a
			// Java object bound to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in Java parameter order, p0 (the RecyclerView.Adapter) first and then
				// p1 (the AbstractSectionAdapter); swapping them would no longer match the
				// signature string used below.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Subclass path again; here the signature string must list both parameter types so
				// that the runtime picks the two-argument Java constructor.
				if (((object) this).GetType () != ThresholdType) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/support/v7/widget/RecyclerView$Adapter;Lcom/zalrotra/recyclerviewtools/adapter/AbstractSectionAdapter;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_, __args);
					return;
				}

				// Filled on the first direct two-argument construction and reused afterwards.
				if (id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_ == IntPtr.Zero)
					id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/support/v7/widget/RecyclerView$Adapter;Lcom/zalrotra/recyclerviewtools/adapter/AbstractSectionAdapter;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_support_v7_widget_RecyclerView_Adapter_Lcom_zalrotra_recyclerviewtools_adapter_AbstractSectionAdapter_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that Java calls of getFooterCount reach; it is built once and held in a static
		/// so that it stays alive for as long as native code may call it.
		/// </summary>
		static Delegate cb_getFooterCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FooterCount names this method, which is how the runtime finds
		/// it when a managed subclass overrides the property; nothing in this class calls it
		/// directly, which is why warning 0169 is switched off around it.
		/// </summary>
		static Delegate GetGetFooterCountHandler ()
		{
			// The null check makes creation lazy, and CreateDelegate wraps n_GetFooterCount in the
			// runtime's JNI exception handling before it is handed to native code.
			if (cb_getFooterCount == null)
				cb_getFooterCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFooterCount);
			return cb_getFooterCount;
		}

		/// <summary>
		/// Entry point when Java calls getFooterCount on an object with a C# peer: native__this is
		/// the Java this, mapped back to the existing C# instance, and reading the virtual
		/// FooterCount lets a subclass override supply the count.
		/// </summary>
		static int n_GetFooterCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; the wrapper only
			// borrows it and must not free it.
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FooterCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFooterCount, resolved against class_ref on the first read and then
		/// reused; only the branch for the exact type uses it.
		/// </summary>
		static IntPtr id_getFooterCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='getFooterCount' and count(parameter)=0]"
		[Register ("getFooterCount", "()I", "GetGetFooterCountHandler")]
		public virtual unsafe int FooterCount {
			// Nothing is cached on the C# side, so each read is a fresh JNI call and always
			// reflects the current Java value.
			get {
				if (id_getFooterCount == IntPtr.Zero)
					id_getFooterCount = JNIEnv.GetMethodID (class_ref, "getFooterCount", "()I");
				try {

					// For a plain WrapAdapter, GetType() is typeof(WrapAdapter), so CallIntMethod
					// dispatches virtually. For a class MyAdapter : WrapAdapter that overrides
					// FooterCount and reads base.FooterCount, a virtual call would reach Java,
					// come back through n_GetFooterCount into the override, and recurse without
					// end; the non-virtual call on ThresholdClass runs WrapAdapter's Java body
					// instead.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getFooterCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooterCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getHeaderCount; each Java method gets its own delegate and n_
		/// entry point, so this cache is separate from the footer one.
		/// </summary>
		static Delegate cb_getHeaderCount;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on HeaderCount, not called anywhere in this
		/// class.
		/// </summary>
		static Delegate GetGetHeaderCountHandler ()
		{
			if (cb_getHeaderCount == null)
				cb_getHeaderCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeaderCount);
			return cb_getHeaderCount;
		}

		/// <summary>
		/// Reached only when Java dispatches getHeaderCount to an object whose managed type
		/// registered an override; the managed int comes back to Java unchanged.
		/// </summary>
		static int n_GetHeaderCount (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this is only borrowed for the call, hence DoNotTransfer.
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HeaderCount;
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='getHeaderCount' and count(parameter)=0]"
		[Register ("getHeaderCount", "()I", "GetGetHeaderCountHandler")]
		public virtual unsafe int HeaderCount {
			// Same two-way dispatch as FooterCount; only the Java method name and the cache used
			// differ.
			get {
				if (id_getHeaderCount == IntPtr.Zero)
					id_getHeaderCount = JNIEnv.GetMethodID (class_ref, "getHeaderCount", "()I");
				try {

					// In the subclass branch GetMethodID runs on every read instead of using the
					// cached ID, because that lookup targets ThresholdClass and its result is not
					// stored.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getHeaderCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeaderCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getItemCount, created on first request from the runtime.
		/// </summary>
		static Delegate cb_getItemCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ItemCount; the runtime uses it to route Java calls of
		/// getItemCount into a C# override.
		/// </summary>
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount == null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// Java code asking getItemCount of an object whose managed type overrides ItemCount passes
		/// through here into the C# property.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getItemCount with signature ()I.
		/// </summary>
		static IntPtr id_getItemCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='getItemCount' and count(parameter)=0]"
		[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
		public override unsafe int ItemCount {
			// This is an override of the base adapter's ItemCount, so C# code holding the object
			// as a plain RecyclerView.Adapter still reaches WrapAdapter's Java getItemCount.
			get {
				if (id_getItemCount == IntPtr.Zero)
					id_getItemCount = JNIEnv.GetMethodID (class_ref, "getItemCount", "()I");
				try {

					// Because ItemCount is an override, the non-virtual branch also covers C#
					// subclasses that override it again and call base.ItemCount: that call lands
					// in the Java body rather than looping back through n_GetItemCount.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getItemCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getWrapped, which returns an object rather than a number.
		/// </summary>
		static Delegate cb_getWrapped;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name from the Register attribute on Wrapped.
		/// </summary>
		static Delegate GetGetWrappedHandler ()
		{
			if (cb_getWrapped == null)
				cb_getWrapped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWrapped);
			return cb_getWrapped;
		}

		/// <summary>
		/// Since the Java method returns an object, the C# result has to be turned back into a JNI
		/// reference before returning.
		/// </summary>
		static IntPtr n_GetWrapped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for Java to receive as the return
			// value; the C# wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Wrapped);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getWrapped; the signature's return type is the RecyclerView$Adapter class,
		/// with $ joining the outer and nested Java class names.
		/// </summary>
		static IntPtr id_getWrapped;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='getWrapped' and count(parameter)=0]"
		[Register ("getWrapped", "()Landroid/support/v7/widget/RecyclerView$Adapter;", "GetGetWrappedHandler")]
		public virtual unsafe global::Android.Support.V7.Widget.RecyclerView.Adapter Wrapped {
			// Each read asks Java again and maps the returned reference to a C# adapter wrapper,
			// so the result always reflects what Java currently returns.
			get {
				if (id_getWrapped == IntPtr.Zero)
					id_getWrapped = JNIEnv.GetMethodID (class_ref, "getWrapped", "()Landroid/support/v7/widget/RecyclerView$Adapter;");
				try {

					// GetObject with TransferLocalRef takes over the local reference produced by
					// the call, so it is released through the wrapper rather than left in the JNI
					// frame.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.Adapter> (JNIEnv.CallObjectMethod  (Handle, id_getWrapped), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.Adapter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWrapped", "()Landroid/support/v7/widget/RecyclerView$Adapter;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getWrappedCount, created lazily like the other count callbacks.
		/// </summary>
		static Delegate cb_getWrappedCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WrappedCount; the runtime calls it when registering a
		/// managed override.
		/// </summary>
		static Delegate GetGetWrappedCountHandler ()
		{
			if (cb_getWrappedCount == null)
				cb_getWrappedCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWrappedCount);
			return cb_getWrappedCount;
		}

		/// <summary>
		/// Forwards a Java call of getWrappedCount to the virtual C# WrappedCount, so a subclass
		/// can replace the value Java sees.
		/// </summary>
		static int n_GetWrappedCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WrappedCount;
		}
#pragma warning restore 0169

		static IntPtr id_getWrappedCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='getWrappedCount' and count(parameter)=0]"
		[Register ("getWrappedCount", "()I", "GetGetWrappedCountHandler")]
		public virtual unsafe int WrappedCount {
			// The value is fetched from Java on every read; the C# side keeps no copy.
			get {
				if (id_getWrappedCount == IntPtr.Zero)
					id_getWrappedCount = JNIEnv.GetMethodID (class_ref, "getWrappedCount", "()I");
				try {

					// Same exact-type test as the other counts: a plain instance dispatches
					// virtually and a subclass calls WrapAdapter's Java body directly.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getWrappedCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWrappedCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for addFooter, whose managed form is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_addFooter_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on AddFooter when a subclass overrides it.
		/// </summary>
		static Delegate GetAddFooter_Landroid_view_View_Handler ()
		{
			if (cb_addFooter_Landroid_view_View_ == null)
				cb_addFooter_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddFooter_Landroid_view_View_);
			return cb_addFooter_Landroid_view_View_;
		}

		/// <summary>
		/// Two references arrive, native__this and native_p0 (the View); both are borrowed from the
		/// JNI frame, so both use DoNotTransfer, and the View is wrapped only to hand it to the C#
		/// AddFooter.
		/// </summary>
		static void n_AddFooter_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFooter (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addFooter; the signature (Landroid/view/View;)V takes one View and returns
		/// nothing.
		/// </summary>
		static IntPtr id_addFooter_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='addFooter' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("addFooter", "(Landroid/view/View;)V", "GetAddFooter_Landroid_view_View_Handler")]
		public virtual unsafe void AddFooter (global::Android.Views.View p0)
		{
			// The first call resolves the ID against class_ref and later calls skip the lookup.
			if (id_addFooter_Landroid_view_View_ == IntPtr.Zero)
				id_addFooter_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addFooter", "(Landroid/view/View;)V");
			try {
				// One slot carries the View's JNI handle into the Java call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A void call, so no reference needs wrapping afterwards; any effect of the call
				// stays on the Java object.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addFooter_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFooter", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for addHeader, built on first request.
		/// </summary>
		static Delegate cb_addHeader_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AddHeader.
		/// </summary>
		static Delegate GetAddHeader_Landroid_view_View_Handler ()
		{
			if (cb_addHeader_Landroid_view_View_ == null)
				cb_addHeader_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddHeader_Landroid_view_View_);
			return cb_addHeader_Landroid_view_View_;
		}

		/// <summary>
		/// Maps the Java this and the View argument to C# objects and calls the virtual AddHeader,
		/// so a C# override receives Java-side calls too.
		/// </summary>
		static void n_AddHeader_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddHeader (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for addHeader, which has the same signature as addFooter but a separate cache.
		/// </summary>
		static IntPtr id_addHeader_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='addHeader' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("addHeader", "(Landroid/view/View;)V", "GetAddHeader_Landroid_view_View_Handler")]
		public virtual unsafe void AddHeader (global::Android.Views.View p0)
		{
			// Lazy lookup on first use.
			if (id_addHeader_Landroid_view_View_ == IntPtr.Zero)
				id_addHeader_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "addHeader", "(Landroid/view/View;)V");
			try {
				// The View is passed by its handle in the only argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A subclass overriding AddHeader and calling base reaches WrapAdapter's Java
				// addHeader through the non-virtual branch.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addHeader_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addHeader", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the two-argument createSpanSizeLookup; the one-argument overload
		/// has its own delegate below.
		/// </summary>
		static Delegate cb_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I;
#pragma warning disable 0169
		/// <summary>
		/// The Func type lists the JNI environment, this, the lookup reference and the int, and
		/// then the returned reference.
		/// </summary>
		static Delegate GetCreateSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_IHandler ()
		{
			if (cb_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I == null)
				cb_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreateSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I);
			return cb_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I;
		}

		/// <summary>
		/// Takes a SpanSizeLookup reference and an int: the int arrives as a plain value, while the
		/// lookup reference is mapped to a C# wrapper before the virtual call.
		/// </summary>
		static IntPtr n_CreateSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The lookup returned by the C# method is converted to a new local reference that Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSpanSizeLookup (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java has two createSpanSizeLookup overloads with the same name, so only the signature
		/// string, (SpanSizeLookup, int) here, selects this one; its ID is kept apart from
		/// id_createSpanSizeLookup_I.
		/// </summary>
		static IntPtr id_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='createSpanSizeLookup' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.GridLayoutManager.SpanSizeLookup'] and parameter[2][@type='int']]"
		[Register ("createSpanSizeLookup", "(Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;", "GetCreateSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_IHandler")]
		public virtual unsafe global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup CreateSpanSizeLookup (global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup p0, int p1)
		{
			// Resolved on first call and reused afterwards.
			if (id_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I == IntPtr.Zero)
				id_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I = JNIEnv.GetMethodID (class_ref, "createSpanSizeLookup", "(Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;");
			try {
				// Argument order must follow the signature: the lookup object in slot 0, then the
				// int in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// The returned reference is wrapped as a SpanSizeLookup with TransferLocalRef, so
				// the wrapper owns the local reference from the call.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup> (JNIEnv.CallObjectMethod (Handle, id_createSpanSizeLookup_Landroid_support_v7_widget_GridLayoutManager_SpanSizeLookup_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createSpanSizeLookup", "(Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the one-argument createSpanSizeLookup overload.
		/// </summary>
		static Delegate cb_createSpanSizeLookup_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateSpanSizeLookup(int).
		/// </summary>
		static Delegate GetCreateSpanSizeLookup_IHandler ()
		{
			if (cb_createSpanSizeLookup_I == null)
				cb_createSpanSizeLookup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CreateSpanSizeLookup_I);
			return cb_createSpanSizeLookup_I;
		}

		/// <summary>
		/// With only an int argument, nothing but this needs mapping before the virtual call; the
		/// result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateSpanSizeLookup_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSpanSizeLookup (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for createSpanSizeLookup with signature (I) and a SpanSizeLookup result.
		/// </summary>
		static IntPtr id_createSpanSizeLookup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='createSpanSizeLookup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createSpanSizeLookup", "(I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;", "GetCreateSpanSizeLookup_IHandler")]
		public virtual unsafe global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup CreateSpanSizeLookup (int p0)
		{
			// First call performs the lookup; later calls reuse the cached ID.
			if (id_createSpanSizeLookup_I == IntPtr.Zero)
				id_createSpanSizeLookup_I = JNIEnv.GetMethodID (class_ref, "createSpanSizeLookup", "(I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;");
			try {
				// The single int goes into one JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// The returned reference is wrapped as the SpanSizeLookup base type; callers
				// wanting a more specific type must cast it.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup> (JNIEnv.CallObjectMethod (Handle, id_createSpanSizeLookup_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createSpanSizeLookup", "(I)Landroid/support/v7/widget/GridLayoutManager$SpanSizeLookup;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for onBindViewHolder, an Action because the Java method returns void.
		/// </summary>
		static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this through the Register attribute on OnBindViewHolder.
		/// </summary>
		static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
				cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// When Java calls onBindViewHolder on an adapter whose managed type overrides
		/// OnBindViewHolder, this maps the holder reference to a C# ViewHolder and passes the int
		/// p1 through unchanged.
		/// </summary>
		static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnBindViewHolder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onBindViewHolder; the signature takes a RecyclerView$ViewHolder and an int
		/// and returns void.
		/// </summary>
		static IntPtr id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::Android.Support.V7.Widget.RecyclerView.ViewHolder p0, int p1)
		{
			// Looked up once against class_ref.
			if (id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
			try {
				// Slot 0 holds the holder's handle and slot 1 the int, in the signature's order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// This override is where the non-virtual branch matters most: a C# subclass that
				// overrides OnBindViewHolder and calls base lands in WrapAdapter's Java
				// onBindViewHolder instead of being called again through n_OnBindViewHolder.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onBindViewHolder", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for onCreateViewHolder, a Func because a holder is returned.
		/// </summary>
		static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnCreateViewHolder.
		/// </summary>
		static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
				cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Maps the parent ViewGroup and the int p1, then returns the C# override's holder to Java
		/// as a new local reference, so the holder must be backed by a Java object.
		/// </summary>
		static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for onCreateViewHolder, whose signature takes a ViewGroup and an int and
		/// returns a RecyclerView$ViewHolder.
		/// </summary>
		static IntPtr id_onCreateViewHolder_Landroid_view_ViewGroup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder (global::Android.Views.ViewGroup p0, int p1)
		{
			// Lazy lookup on first call.
			if (id_onCreateViewHolder_Landroid_view_ViewGroup_I == IntPtr.Zero)
				id_onCreateViewHolder_Landroid_view_ViewGroup_I = JNIEnv.GetMethodID (class_ref, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;");
			try {
				// The parent's handle goes in slot 0 and the int in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Whatever holder Java creates comes back wrapped as the ViewHolder base type,
				// with the wrapper taking over the local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (JNIEnv.CallObjectMethod (Handle, id_onCreateViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView.ViewHolder> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroid/support/v7/widget/RecyclerView$ViewHolder;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for removeFooter, which takes a View and a boolean.
		/// </summary>
		static Delegate cb_removeFooter_Landroid_view_View_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on RemoveFooter.
		/// </summary>
		static Delegate GetRemoveFooter_Landroid_view_View_ZHandler ()
		{
			if (cb_removeFooter_Landroid_view_View_Z == null)
				cb_removeFooter_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_RemoveFooter_Landroid_view_View_Z);
			return cb_removeFooter_Landroid_view_View_Z;
		}

		/// <summary>
		/// The bool p1 arrives already converted from the JNI boolean, so only the View reference
		/// needs mapping before the virtual call.
		/// </summary>
		static void n_RemoveFooter_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFooter (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeFooter; the Z in the signature is the JNI code for a boolean
		/// parameter.
		/// </summary>
		static IntPtr id_removeFooter_Landroid_view_View_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='removeFooter' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("removeFooter", "(Landroid/view/View;Z)V", "GetRemoveFooter_Landroid_view_View_ZHandler")]
		public virtual unsafe void RemoveFooter (global::Android.Views.View p0, bool p1)
		{
			// Resolved once and reused afterwards.
			if (id_removeFooter_Landroid_view_View_Z == IntPtr.Zero)
				id_removeFooter_Landroid_view_View_Z = JNIEnv.GetMethodID (class_ref, "removeFooter", "(Landroid/view/View;Z)V");
			try {
				// The View's handle goes in slot 0 and the bool in slot 1, matching the order of
				// the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Void call; a plain instance dispatches virtually, and a subclass calls the Java
				// body of WrapAdapter directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeFooter_Landroid_view_View_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFooter", "(Landroid/view/View;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for removeHeader, which mirrors removeFooter but has its own cache.
		/// </summary>
		static Delegate cb_removeHeader_Landroid_view_View_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RemoveHeader.
		/// </summary>
		static Delegate GetRemoveHeader_Landroid_view_View_ZHandler ()
		{
			if (cb_removeHeader_Landroid_view_View_Z == null)
				cb_removeHeader_Landroid_view_View_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_RemoveHeader_Landroid_view_View_Z);
			return cb_removeHeader_Landroid_view_View_Z;
		}

		/// <summary>
		/// Maps the View, passes the bool through, and calls the virtual RemoveHeader.
		/// </summary>
		static void n_RemoveHeader_Landroid_view_View_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHeader (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for removeHeader, with the same (View, boolean) signature as removeFooter.
		/// </summary>
		static IntPtr id_removeHeader_Landroid_view_View_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='removeHeader' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("removeHeader", "(Landroid/view/View;Z)V", "GetRemoveHeader_Landroid_view_View_ZHandler")]
		public virtual unsafe void RemoveHeader (global::Android.Views.View p0, bool p1)
		{
			// Looked up on first call.
			if (id_removeHeader_Landroid_view_View_Z == IntPtr.Zero)
				id_removeHeader_Landroid_view_View_Z = JNIEnv.GetMethodID (class_ref, "removeHeader", "(Landroid/view/View;Z)V");
			try {
				// Two slots: the View and then the bool.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// Same exact-type test as the other void forwarding methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeHeader_Landroid_view_View_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeHeader", "(Landroid/view/View;Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setCustomView.
		/// </summary>
		static Delegate cb_setCustomView_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this through the Register attribute on SetCustomView.
		/// </summary>
		static Delegate GetSetCustomView_Landroid_view_View_Handler ()
		{
			if (cb_setCustomView_Landroid_view_View_ == null)
				cb_setCustomView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomView_Landroid_view_View_);
			return cb_setCustomView_Landroid_view_View_;
		}

		/// <summary>
		/// Maps the View argument and hands it to the virtual SetCustomView.
		/// </summary>
		static void n_SetCustomView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomView (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCustomView, with signature (View) returning void.
		/// </summary>
		static IntPtr id_setCustomView_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setCustomView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setCustomView", "(Landroid/view/View;)V", "GetSetCustomView_Landroid_view_View_Handler")]
		public virtual unsafe void SetCustomView (global::Android.Views.View p0)
		{
			// Resolved once against class_ref.
			if (id_setCustomView_Landroid_view_View_ == IntPtr.Zero)
				id_setCustomView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setCustomView", "(Landroid/view/View;)V");
			try {
				// The View is passed by handle in a single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Plain instances call virtually; subclasses reach the Java body of WrapAdapter
				// directly.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCustomView_Landroid_view_View_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomView", "(Landroid/view/View;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setCustomViewBehavior, which takes a single int.
		/// </summary>
		static Delegate cb_setCustomViewBehavior_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetCustomViewBehavior.
		/// </summary>
		static Delegate GetSetCustomViewBehavior_IHandler ()
		{
			if (cb_setCustomViewBehavior_I == null)
				cb_setCustomViewBehavior_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCustomViewBehavior_I);
			return cb_setCustomViewBehavior_I;
		}

		/// <summary>
		/// The int p0 needs no mapping, so only this is resolved before the virtual call.
		/// </summary>
		static void n_SetCustomViewBehavior_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCustomViewBehavior (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setCustomViewBehavior with signature (I)V.
		/// </summary>
		static IntPtr id_setCustomViewBehavior_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setCustomViewBehavior' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCustomViewBehavior", "(I)V", "GetSetCustomViewBehavior_IHandler")]
		public virtual unsafe void SetCustomViewBehavior (int p0)
		{
			// Looked up on first call.
			if (id_setCustomViewBehavior_I == IntPtr.Zero)
				id_setCustomViewBehavior_I = JNIEnv.GetMethodID (class_ref, "setCustomViewBehavior", "(I)V");
			try {
				// p0 is passed as a raw int; nothing here checks its range, so any value reaches
				// Java, not only the two constants declared at the top of the class.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Void call using the usual exact-type test.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCustomViewBehavior_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomViewBehavior", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setIsReverseOrder, which takes a boolean.
		/// </summary>
		static Delegate cb_setIsReverseOrder_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetIsReverseOrder.
		/// </summary>
		static Delegate GetSetIsReverseOrder_ZHandler ()
		{
			if (cb_setIsReverseOrder_Z == null)
				cb_setIsReverseOrder_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsReverseOrder_Z);
			return cb_setIsReverseOrder_Z;
		}

		/// <summary>
		/// The bool arrives already converted, so the method maps only the Java this and calls the
		/// virtual SetIsReverseOrder.
		/// </summary>
		static void n_SetIsReverseOrder_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIsReverseOrder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setIsReverseOrder with signature (Z)V.
		/// </summary>
		static IntPtr id_setIsReverseOrder_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setIsReverseOrder' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsReverseOrder", "(Z)V", "GetSetIsReverseOrder_ZHandler")]
		public virtual unsafe void SetIsReverseOrder (bool p0)
		{
			// Resolved once and then reused.
			if (id_setIsReverseOrder_Z == IntPtr.Zero)
				id_setIsReverseOrder_Z = JNIEnv.GetMethodID (class_ref, "setIsReverseOrder", "(Z)V");
			try {
				// The bool is packed as a JNI boolean in the only slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Dispatch follows the same exact-type test as the other members.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setIsReverseOrder_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsReverseOrder", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Unlike its neighbours, SetLogging has no callback delegate or n_ method, and its
		/// Register attribute gives an empty handler name, so a C# override of it is seen only by
		/// C# callers and never by Java calls to setLogging.
		/// </summary>
		static IntPtr id_setLogging_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLogging", "(Z)V", "")]
		public virtual unsafe void SetLogging (bool p0)
		{
			// Looked up on first call like the other IDs.
			if (id_setLogging_Z == IntPtr.Zero)
				id_setLogging_Z = JNIEnv.GetMethodID (class_ref, "setLogging", "(Z)V");
			try {
				// The bool goes in the only slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// C# callers still get the exact-type test, so a subclass calling base.SetLogging
				// reaches the Java body of WrapAdapter.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLogging_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogging", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the two-argument setOnItemClickListener; the three-argument
		/// overload below keeps its own delegate and ID.
		/// </summary>
		static Delegate cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the two-argument SetOnItemClickListener.
		/// </summary>
		static Delegate GetSetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Handler ()
		{
			if (cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ == null)
				cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_);
			return cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_;
		}

		/// <summary>
		/// Both object arguments are borrowed from the JNI frame; the RecyclerView is mapped to its
		/// C# wrapper and the listener is resolved to the IOnItemClickListener interface before the
		/// virtual call.
		/// </summary>
		static void n_SetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener p1 = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOnItemClickListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the (RecyclerView, OnItemClickListener) overload; only the signature
		/// string separates it from the overload that adds a boolean.
		/// </summary>
		static IntPtr id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setOnItemClickListener' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='com.zalrotra.recyclerviewtools.OnItemClickListener']]"
		[Register ("setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;)V", "GetSetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Handler")]
		public virtual unsafe void SetOnItemClickListener (global::Android.Support.V7.Widget.RecyclerView p0, global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener p1)
		{
			// Resolved on first call.
			if (id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ == IntPtr.Zero)
				id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;)V");
			try {
				// Two slots in signature order: the RecyclerView, then the listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// p1 is typed as an interface; packing it passes the handle of the Java object
				// behind it.
				__args [1] = new JValue (p1);

				// Void call with the usual exact-type test.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for the three-argument setOnItemClickListener, whose last parameter is
		/// a boolean.
		/// </summary>
		static Delegate cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the three-argument SetOnItemClickListener.
		/// </summary>
		static Delegate GetSetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ZHandler ()
		{
			if (cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z == null)
				cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z);
			return cb_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z;
		}

		/// <summary>
		/// Maps the RecyclerView and the listener as in the two-argument form and passes the bool
		/// p2 through unchanged.
		/// </summary>
		static void n_SetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.Adapter.WrapAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V7.Widget.RecyclerView p0 = global::Java.Lang.Object.GetObject<global::Android.Support.V7.Widget.RecyclerView> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener p1 = global::Java.Lang.Object.GetObject<global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOnItemClickListener (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the overload whose signature ends in Z, the JNI code for the trailing
		/// boolean.
		/// </summary>
		static IntPtr id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter']/method[@name='setOnItemClickListener' and count(parameter)=3 and parameter[1][@type='android.support.v7.widget.RecyclerView'] and parameter[2][@type='com.zalrotra.recyclerviewtools.OnItemClickListener'] and parameter[3][@type='boolean']]"
		[Register ("setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;Z)V", "GetSetOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_ZHandler")]
		public virtual unsafe void SetOnItemClickListener (global::Android.Support.V7.Widget.RecyclerView p0, global::Com.Zalrotra.Recyclerviewtools.IOnItemClickListener p1, bool p2)
		{
			// Looked up once and then reused.
			if (id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z == IntPtr.Zero)
				id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z = JNIEnv.GetMethodID (class_ref, "setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;Z)V");
			try {
				// Three slots in signature order: the RecyclerView, the listener, then the bool.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				// Same dispatch rule as the two-argument overload; the non-virtual branch looks up
				// the method by this overload's signature.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnItemClickListener_Landroid_support_v7_widget_RecyclerView_Lcom_zalrotra_recyclerviewtools_OnItemClickListener_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemClickListener", "(Landroid/support/v7/widget/RecyclerView;Lcom/zalrotra/recyclerviewtools/OnItemClickListener;Z)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.CustomViewHolder']"
		[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$CustomViewHolder", DoNotGenerateAcw=true)]
		public class CustomViewHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder {

			/// <summary>
			/// Class-reference cache for the nested Java holder class, whose JNI name joins the
			/// outer and inner class names with $; new hides the member inherited from the
			/// ViewHolder binding.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Every lookup in CustomViewHolder resolves against this reference, not against
			/// WrapAdapter's class_ref.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$CustomViewHolder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the nested Java class for the exact-type test in the constructor.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// When GetType() is exactly CustomViewHolder, the constructor takes the direct path; a
			/// subclass takes the path based on its runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (CustomViewHolder); }
			}

			/// <summary>
			/// Wraps an existing Java holder, with transfer saying whether the wrapper takes over
			/// the reference.
			/// </summary>
			protected CustomViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Shared by all CustomViewHolder instances; it is filled only on the direct path for
			/// an exact CustomViewHolder.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.CustomViewHolder']/constructor[@name='WrapAdapter.CustomViewHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe CustomViewHolder (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java object is already bound to this peer, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The View argument is the only slot and lives until the constructor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A subclass of CustomViewHolder is created through its own runtime type and
					// the (View) constructor signature, then returns early.
					if (((object) this).GetType () != ThresholdType) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/view/View;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
						return;
					}

					// Looked up on the first direct construction and reused afterwards.
					if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
						id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
					// The new local reference is handed to this object as its Handle.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.HeaderFooterHolder']"
		[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$HeaderFooterHolder", DoNotGenerateAcw=true)]
		public class HeaderFooterHolder : global::Android.Support.V7.Widget.RecyclerView.ViewHolder {

			/// <summary>
			/// Class-reference cache for the nested header and footer holder class, separate from
			/// CustomViewHolder's even though both have the same constructor shape.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// All lookups in HeaderFooterHolder resolve against this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$HeaderFooterHolder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the nested Java class that the constructor compares against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Used for the exact-type test in the constructor.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (HeaderFooterHolder); }
			}

			/// <summary>
			/// Wraps a Java holder that already exists instead of creating one.
			/// </summary>
			protected HeaderFooterHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID cache for this nested class; it is kept apart from CustomViewHolder's
			/// field of the same name.
			/// </summary>
			static IntPtr id_ctor_Landroid_view_View_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.HeaderFooterHolder']/constructor[@name='WrapAdapter.HeaderFooterHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe HeaderFooterHolder (global::Android.Views.View p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the View argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A managed subclass is created through its runtime type and returns before
					// the direct path.
					if (((object) this).GetType () != ThresholdType) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/view/View;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
						return;
					}

					// Filled on the first direct construction of an exact HeaderFooterHolder.
					if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
						id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
					// TransferLocalRef hands the new reference to this holder as its Handle.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, __args);
				} finally {
				}
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.SectionSpanSizeLookup']"
		[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$SectionSpanSizeLookup", DoNotGenerateAcw=true)]
		public sealed partial class SectionSpanSizeLookup : global::Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup {

			/// <summary>
			/// Class-reference cache for the nested span-size lookup class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// GetSpanSize resolves its method ID against this reference.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/WrapAdapter$SectionSpanSizeLookup", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the Java class for this sealed binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact type of this sealed class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SectionSpanSizeLookup); }
			}

			/// <summary>
			/// The only constructor is internal and takes an existing Java reference, so C# code
			/// outside this assembly cannot create one; instances come from wrapping Java objects.
			/// </summary>
			internal SectionSpanSizeLookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_getSpanSize_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='WrapAdapter.SectionSpanSizeLookup']/method[@name='getSpanSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getSpanSize", "(I)I", "")]
			public override sealed unsafe int GetSpanSize (int p0)
			{
				// The class is sealed and its Register attribute names no handler, so no subclass
				// can exist and there is no exact-type test: the ID is cached once and every call
				// is a plain virtual JNI call.
				if (id_getSpanSize_I == IntPtr.Zero)
					id_getSpanSize_I = JNIEnv.GetMethodID (class_ref, "getSpanSize", "(I)I");
				try {
					// The int p0 goes into a single slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The Java int result is returned as it is, with no adjustment on the C# side.
					return JNIEnv.CallIntMethod (Handle, id_getSpanSize_I, __args);
				} finally {
				}
			}
		}
	}
}
