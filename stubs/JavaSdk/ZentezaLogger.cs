// Stand-in for the Java side of com.zenteza.warren.ZentezaLogger: only its LoggerLevel enum, the
// level of each entry that LogManager keeps.
namespace com.zenteza.warren {
	public class ZentezaLogger {
		public sealed class LoggerLevel : java.lang.Enum {
			public static readonly LoggerLevel DEBUG = new LoggerLevel ("DEBUG");
			public static readonly LoggerLevel INFO = new LoggerLevel ("INFO");
			public static readonly LoggerLevel WARNING = new LoggerLevel ("WARNING");
			public static readonly LoggerLevel ERROR = new LoggerLevel ("ERROR");
			public static readonly LoggerLevel CRASH = new LoggerLevel ("CRASH");
			LoggerLevel (string name) : base (name) { }
			public static LoggerLevel [] values () => new [] { DEBUG, INFO, WARNING, ERROR, CRASH };
			public static LoggerLevel valueOf (string name) => valueOf (values (), name);
		}
	}
}
