// Stand-in for the Java side of the ad presentation contracts (com.zenteza.warren.ui.contract) and
// of com.zenteza.warren.ui.state.OptionsState: the Java interfaces that the binding's Invokers check
// objects against, with the members that the Java side calls.
using Android.OS;

namespace com.zenteza.warren.ui.contract {
	public interface AdContract {
		/// <summary>What AdActivity and the factory call on either presenter.</summary>
		public interface AdvertisementPresenter {
			void attach (object? view, com.zenteza.warren.ui.state.OptionsState? state);
			void setEventListener (object? listener);
			void start ();
			void generateSaveState (com.zenteza.warren.ui.state.OptionsState state);
		}
	}

	public interface LocalAdContract {
		public interface LocalView { }
	}

	public interface WebAdContract {
		public interface WebAdView { }
	}
}

namespace com.zenteza.warren.ui.state {
	/// <summary>Named values that a presenter saves its state into and restores it from.</summary>
	public interface OptionsState {
		void put (string key, bool value);
		void put (string key, int value);
		bool getBoolean (string key, bool defaultValue);
		int getInt (string key, int defaultValue);
	}

	/// <summary>An OptionsState kept in an android Bundle, as an activity saves its state.</summary>
	public class OptionsStateBundle : OptionsState {
		readonly Bundle bundle;
		public OptionsStateBundle (Bundle bundle) { this.bundle = bundle; }
		public void put (string key, bool value) => bundle.PutBoolean (key, value);
		public void put (string key, int value) => bundle.PutInt (key, value);
		public bool getBoolean (string key, bool defaultValue) => bundle.GetBoolean (key, defaultValue);
		public int getInt (string key, int defaultValue) => bundle.GetInt (key, defaultValue);
	}
}
