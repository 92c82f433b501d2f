// Stand-in for the Java side of the OM SDK media enums that the binding wraps.
namespace com.iab.omid.library.zenteza.adsession.media {
	public sealed class PlayerState : java.lang.Enum {
		public static readonly PlayerState MINIMIZED = new PlayerState ("MINIMIZED");
		public static readonly PlayerState COLLAPSED = new PlayerState ("COLLAPSED");
		public static readonly PlayerState NORMAL = new PlayerState ("NORMAL");
		public static readonly PlayerState EXPANDED = new PlayerState ("EXPANDED");
		public static readonly PlayerState FULLSCREEN = new PlayerState ("FULLSCREEN");
		PlayerState (string name) : base (name) { }
		public static PlayerState [] values () => new [] { MINIMIZED, COLLAPSED, NORMAL, EXPANDED, FULLSCREEN };
		public static PlayerState valueOf (string name) => valueOf (values (), name);
	}

	public sealed class Position : java.lang.Enum {
		public static readonly Position PREROLL = new Position ("PREROLL");
		public static readonly Position MIDROLL = new Position ("MIDROLL");
		public static readonly Position POSTROLL = new Position ("POSTROLL");
		public static readonly Position STANDALONE = new Position ("STANDALONE");
		Position (string name) : base (name) { }
		public static Position [] values () => new [] { PREROLL, MIDROLL, POSTROLL, STANDALONE };
		public static Position valueOf (string name) => valueOf (values (), name);
	}
}
