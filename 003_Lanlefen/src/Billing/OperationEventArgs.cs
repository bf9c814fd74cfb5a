/*
 * Event data carrying whether an operation succeeded and its exception; internal fields let
 * assembly code set what the read-only properties return.
 */
using System;
using System.Windows.Forms;
using FarsiLibrary.Utils;

namespace Inventory
{
    class OperationEventArgs : System.EventArgs
    {
        internal bool succeeded = false;
        internal Exception error = null;

        public bool Succeeded
        {
            get { return this.succeeded; }
        }

        public Exception Error
        {
            get { return this.error; }
        }
    }
}
