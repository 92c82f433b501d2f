// Stand-in for the Java side of com.zenteza.warren.ZentezaNativeAd: the interface, and a native ad
// that renders into one View for its context until it is finished.
namespace com.zenteza.warren {
	public interface ZentezaNativeAd {
		void finishDisplayingAd ();
		Android.Views.View renderNativeView ();
		void setAdVisibility (bool visible);
	}

	public class ViewNativeAd : ZentezaNativeAd {
		readonly Android.Content.Context context;
		Android.Views.View? view;
		public bool visible;

		public ViewNativeAd (Android.Content.Context context)
		{
			this.context = context;
		}

		public Android.Views.View renderNativeView ()
		{
			lock (this)
				return view ??= new Android.Views.View (context);
		}

		public void setAdVisibility (bool visible) => this.visible = visible;

		public void finishDisplayingAd ()
		{
			lock (this) {
				view = null;
				visible = false;
			}
		}
	}
}
