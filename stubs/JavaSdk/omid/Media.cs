// Stand-in for the Java side of the OM SDK media enums that the binding wraps.
namespace com.iab.omid.library.zenteza.adsession.media {
	public sealed class PlayerState : java.lang.Enum {
		public static readonly PlayerState MINIMIZED = new PlayerState ("MINIMIZED", 0);
		public static readonly PlayerState COLLAPSED = new PlayerState ("COLLAPSED", 1);
		public static readonly PlayerState NORMAL = new PlayerState ("NORMAL", 2);
		public static readonly PlayerState EXPANDED = new PlayerState ("EXPANDED", 3);
		public static readonly PlayerState FULLSCREEN = new PlayerState ("FULLSCREEN", 4);
		PlayerState (string name, int ordinal) : base (name, ordinal) { }
		public static PlayerState [] values () => new [] { MINIMIZED, COLLAPSED, NORMAL, EXPANDED, FULLSCREEN };
		public static PlayerState valueOf (string name) => valueOf (values (), name);
	}

	public sealed class Position : java.lang.Enum {
		public static readonly Position PREROLL = new Position ("PREROLL", 0);
		public static readonly Position MIDROLL = new Position ("MIDROLL", 1);
		public static readonly Position POSTROLL = new Position ("POSTROLL", 2);
		public static readonly Position STANDALONE = new Position ("STANDALONE", 3);
		Position (string name, int ordinal) : base (name, ordinal) { }
		public static Position [] values () => new [] { PREROLL, MIDROLL, POSTROLL, STANDALONE };
		public static Position valueOf (string name) => valueOf (values (), name);
	}
}
