// Stand-in for the Java side of com.zenteza.warren.persistence.DatabaseHelper: the database, held
// in memory as one table of rows per table name, each row keyed by its item_id (or a row id).
using System.Collections.Generic;

namespace com.zenteza.warren.persistence {
	public class DatabaseHelper {
		readonly Dictionary<string, Dictionary<string, object>> tables = new Dictionary<string, Dictionary<string, object>> ();
		long lastRowId;

		internal void create (string name)
		{
			if (!tables.ContainsKey (name))
				tables [name] = new Dictionary<string, object> ();
		}

		internal Dictionary<string, object> table (string name)
		{
			return tables.TryGetValue (name, out var t) ? t : throw new java.lang.IllegalStateException ("no such table: " + name);
		}

		internal IEnumerable<Dictionary<string, object>> all () => tables.Values;

		internal string newRowId () => "_id:" + ++lastRowId;
	}
}
