// Stand-in for the Java side of com.zenteza.warren.persistence.DBAdapter: turns a model into a row
// of named values and back; the Repository reaches every model through one of these.
using Android.Content;

namespace com.zenteza.warren.persistence {
	public interface DBAdapter {
		object? fromContentValues (ContentValues values);
		ContentValues toContentValues (object item);
		string tableName ();
	}
}
