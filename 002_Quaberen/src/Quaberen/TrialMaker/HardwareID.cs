/*
 * Static slot where CheckHardwareID caches the hardware ID for reuse.
 */
namespace Quaberen.TrialMaker
{
    public class HardwareID
    {
        protected internal static string CachedHardwareId;
    }
}
