// Stand-in for the Java side of com.zenteza.warren.ZentezaStaticApi: the interface, and a static API
// over a Repository: initialized once the repository's database has its tables, and its valid
// placements are the repository's.
using System.Collections.Generic;
using System.Linq;
using com.zenteza.warren.persistence;

namespace com.zenteza.warren {
	public interface ZentezaStaticApi {
		bool isInitialized ();
		List<object> getValidPlacements ();
	}

	public class RepositoryStaticApi : ZentezaStaticApi {
		readonly Repository repository;

		public RepositoryStaticApi (Repository repository)
		{
			this.repository = repository;
		}

		public bool isInitialized () => repository.dbHelper.all ().Any ();

		public List<object> getValidPlacements () => (List<object>) repository.getValidPlacementIds ().get ()!;
	}
}
