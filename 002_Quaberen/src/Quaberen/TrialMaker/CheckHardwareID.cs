/*
 * Supplies a hardware ID. The first instance with no cached value computes it through a
 * SoftwareLocker.TrialMaker and stores it in the static HardwareID.CachedHardwareId, and later
 * instances reuse that value.
 */
using System;

namespace Quaberen.TrialMaker
{
    public class CheckHardwareID
    {
        string hid;
        public CheckHardwareID()
        {
            string MyHardwareId = HardwareID.CachedHardwareId;
            // An empty cached string counts as missing, so the ID is computed again.
            if (string.IsNullOrEmpty(MyHardwareId))
            {
                var trialMaker = new SoftwareLocker.TrialMaker("86038714", "","", "a", 15, 10, "b");
                hid = trialMaker.GetHID();
                HardwareID.CachedHardwareId = hid;
            }
            else
            {
                hid = MyHardwareId;
            }
        }


        public string GetHID()
        {
            try
            {
                return hid;
            }
            catch (Exception exception)
            {
                // Logs with this instance as context, then rethrows so callers still see the
                // failure.
                Inventory.ErrorReporter.LogError(exception,this);
                throw;
            }
           
        }
    }
}
