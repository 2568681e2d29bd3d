using Android.Runtime;
using Java.Interop;

namespace SE.Nortenix.Commons.Views.Barchart
{
	[global::Android.Runtime.Register("se/nortenix/commons/views/barchart/OnBarClickListener", "", "SE.Nortenix.Commons.Views.Barchart.IOnBarClickListenerInvoker")]
	public interface IOnBarClickListener : IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The tapped bar's position arrives as a JNI int.
		/// </summary>
		[Register ("onBarClicked", "(I)V", "GetOnBarClicked_IHandler:SE.Nortenix.Commons.Views.Barchart.IOnBarClickListenerInvoker, FenteBex.Commons.Android")]

		void OnBarClicked (int position);
	}
}
