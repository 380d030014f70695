/*
 * Event data carrying a registration success flag and the registered email, both read-only after
 * construction.
 */
using System;

namespace podUNDELETE {
	public class ProductRegisteredEventArgs : EventArgs {
		private bool _regok;
		private string _email;

		public bool RegOK {
			get { return _regok; }
		}
		public string RegisteredEmail {
			get { return _email; }
		}
		/// <summary>
		/// The user argument becomes RegisteredEmail.
		/// </summary>
		public ProductRegisteredEventArgs(bool regok, string user) {
			_regok = regok;
			_email = user;
		}
	}
}
