using Android.Runtime;
using Android.Views;
using Java.Interop;
using SE.Nortenix.Android.Viewholders;

namespace SE.Nortenix.Android.Viewholders
{
	/// <summary>
	/// Extends View.IOnClickListener, so an implementer receives both raw view clicks and item
	/// positions.
	/// </summary>
	[global::Android.Runtime.Register("se/nortenix/android/viewholders/OnViewHolderClickedListener", "", "SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker")]
	public interface IOnViewHolderClickedListener : global::Android.Views.View.IOnClickListener, IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler:SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker, FenteBex.Commons.Android")]
		void OnClick(View view);

		[Register("onItemClicked", "(I)V", "GetOnItemClicked_IHandler:SE.Nortenix.Android.Viewholders.IOnViewHolderClickedListenerInvoker, FenteBex.Commons.Android")]
		void OnItemClicked(int position);
	}
}
