/*
 * Binds a Java subclass of AbstractSectionAdapter that is constructed from an int array and
 * provides concrete Java implementations of the section count, index and position lookups. Those
 * three overrides resolve method IDs against this class. They follow the base rule: virtual Java
 * dispatch when the runtime type is exactly ThresholdType, nonvirtual otherwise. The view-holder
 * creation and binding members stay abstract, and SimpleSectionAdapterInvoker forwards them to the
 * Java object.
 */
using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']"
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
	public abstract partial class SimpleSectionAdapter : global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter {

		// Separate class handle cache for SimpleSectionAdapter, hiding the base one so lookups
		// below target this Java class.
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", ref java_class_handle);
			}
		}

		// Overriding both threshold members moves the dispatch boundary to this class. A managed
		// subclass calling base.SectionCount therefore runs SimpleSectionAdapter's Java
		// getSectionCount, not the inherited one.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleSectionAdapter); }
		}

		protected SimpleSectionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor ID for <init>([I)V, fetched on the first direct construction.
		static IntPtr id_ctor_arrayI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/constructor[@name='SimpleSectionAdapter' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register (".ctor", "([I)V", "")]
		public unsafe SimpleSectionAdapter (int[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means an existing Java object is being attached, so no array is
			// built and no instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed int array into a new Java int array; for example, new[] {4, 2}
			// becomes a Java int[2] holding 4 and 2.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass gets an instance of its own Java peer class, created with the
				// same array argument.
				if (GetType () != typeof (SimpleSectionAdapter)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([I)V", __args);
					return;
				}

				if (id_ctor_arrayI == IntPtr.Zero)
					id_ctor_arrayI = JNIEnv.GetMethodID (class_ref, "<init>", "([I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayI, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayI, __args);
			} finally {
				// After construction, even if it threw, the Java array is copied back into p0 so
				// changes the Java constructor made are visible to the caller, and its local
				// reference is released; both steps are skipped for a null p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionCount' and count(parameter)=0]"
		static IntPtr id_getSectionCount;
		public override unsafe int SectionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionCount' and count(parameter)=0]"
			[Register ("getSectionCount", "()I", "GetGetSectionCountHandler")]
			get {
				if (id_getSectionCount == IntPtr.Zero)
					id_getSectionCount = JNIEnv.GetMethodID (class_ref, "getSectionCount", "()I");
				try {

					// Virtual dispatch only when this exact type is the runtime type; a managed
					// subclass gets SimpleSectionAdapter's Java getSectionCount nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSectionCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionCount", "()I"));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		static IntPtr id_getSectionIndex_I;
		[Register ("getSectionIndex", "(I)I", "GetGetSectionIndex_IHandler")]
		public override unsafe int GetSectionIndex (int p0)
		{
			if (id_getSectionIndex_I == IntPtr.Zero)
				id_getSectionIndex_I = JNIEnv.GetMethodID (class_ref, "getSectionIndex", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

			// Same threshold rule as SectionCount; the nonvirtual branch resolves the ID on
			// ThresholdClass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSectionIndex_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionIndex", "(I)I"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		static IntPtr id_getSectionPosition_I;
		[Register ("getSectionPosition", "(I)I", "GetGetSectionPosition_IHandler")]
		public override unsafe int GetSectionPosition (int p0)
		{
			if (id_getSectionPosition_I == IntPtr.Zero)
				id_getSectionPosition_I = JNIEnv.GetMethodID (class_ref, "getSectionPosition", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

			// Same rule again, for getSectionPosition.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSectionPosition_I, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSectionPosition", "(I)I"), __args);
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", DoNotGenerateAcw=true)]
	internal partial class SimpleSectionAdapterInvoker : SimpleSectionAdapter {

		/// <summary>
		/// Wraps an existing Java object so its abstract view-holder members can be called.
		/// </summary>
		public SimpleSectionAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Makes GetType() equal ThresholdType, so the inherited SectionCount, GetSectionIndex and
		/// GetSectionPosition call the Java object virtually and reach its own overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleSectionAdapterInvoker); }
		}

		static IntPtr id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		[global::Android.Runtime.Register ("onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V", "GetOnBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindSectionView (global::Java.Lang.Object p0, int p1)
		{
			// The ID is resolved against SimpleSectionAdapter's class_ref; the call below is
			// virtual, so the concrete Java class's implementation runs.
			if (id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == IntPtr.Zero)
				id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNIEnv.GetMethodID (class_ref, "onBindSectionView", "(Landroid/support/v7/widget/RecyclerView$ViewHolder;I)V");
			try {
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
				// The returned local reference is owned by the new wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
