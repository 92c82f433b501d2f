/*
 * Carries the two arguments of an onError callback, the exception and a string, to handlers
 * invoked by the event-listener implementor.
 */
using System;

namespace Com.Zenteza.Warren.UI.Contract {
	public class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (global::Com.Zenteza.Warren.Error.ZentezaException p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Zenteza.Warren.Error.ZentezaException p0;
		public global::Com.Zenteza.Warren.Error.ZentezaException P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}
}
