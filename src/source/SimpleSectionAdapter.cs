using System;
using Android.Runtime;

namespace Com.Zalrotra.Recyclerviewtools.Adapter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']"
	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"VH extends android.support.v7.widget.RecyclerView.ViewHolder"})]
	public abstract partial class SimpleSectionAdapter : global::Com.Zalrotra.Recyclerviewtools.Adapter.AbstractSectionAdapter {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleSectionAdapter); }
		}

		protected SimpleSectionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayI;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionCount' and count(parameter)=0]"
		static IntPtr id_getSectionCount;
		public override unsafe int SectionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionCount' and count(parameter)=0]"
			[Register ("getSectionCount", "()I", "GetGetSectionCountHandler")]
			get {
				if (id_getSectionCount == IntPtr.Zero)
					id_getSectionCount = JNIEnv.GetMethodID (class_ref, "getSectionCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSectionCount);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		static IntPtr id_getSectionIndex_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zalrotra.recyclerviewtools.adapter']/class[@name='SimpleSectionAdapter']/method[@name='getSectionPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		static IntPtr id_getSectionPosition_I;
	}

	[global::Android.Runtime.Register ("com/zalrotra/recyclerviewtools/adapter/SimpleSectionAdapter", DoNotGenerateAcw=true)]
	internal partial class SimpleSectionAdapterInvoker : SimpleSectionAdapter {

		public SimpleSectionAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleSectionAdapterInvoker); }
		}

		static IntPtr id_onBindSectionView_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		static IntPtr id_onCreateSectionViewHolder_Landroid_view_ViewGroup_I;
	}
}
