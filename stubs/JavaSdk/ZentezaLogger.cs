// Stand-in for the Java side of com.zenteza.warren.ZentezaLogger: only its LoggerLevel enum, the
// level of each entry that LogManager keeps.
namespace com.zenteza.warren {
	public class ZentezaLogger {
		public sealed class LoggerLevel : java.lang.Enum {
			public static readonly LoggerLevel DEBUG = new LoggerLevel ("DEBUG", 0);
			public static readonly LoggerLevel INFO = new LoggerLevel ("INFO", 1);
			public static readonly LoggerLevel WARNING = new LoggerLevel ("WARNING", 2);
			public static readonly LoggerLevel ERROR = new LoggerLevel ("ERROR", 3);
			public static readonly LoggerLevel CRASH = new LoggerLevel ("CRASH", 4);
			LoggerLevel (string name, int ordinal) : base (name, ordinal) { }
			public static LoggerLevel [] values () => new [] { DEBUG, INFO, WARNING, ERROR, CRASH };
			public static LoggerLevel valueOf (string name) => valueOf (values (), name);
		}
	}
}
