/*
 * Carries a process and its exception to event handlers; same-assembly code fills the internal
 * fields, and handlers can set only Handled.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Inventory {
	class ProcessFaultEventArgs : EventArgs {
		internal System.Diagnostics.Process process;	
		internal Exception exception;
		internal bool handled;
		public System.Diagnostics.Process Process {
			get { return process; }
		}

		public Exception Fault {
			get { return exception; }
		}

		/// <summary>
		/// Starts false until a handler sets it.
		/// </summary>
		public bool Handled {
			get { return handled; }
			set { handled = value;}
		}

	}
}
