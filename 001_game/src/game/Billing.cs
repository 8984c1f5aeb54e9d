using System.Collections.Generic;

namespace game
{
    /// <summary>
    /// The in-app store. No store is reachable in this build, so no product is listed and nothing
    /// is paid.
    /// </summary>
    public static class Billing
    {
        public static readonly Dictionary<string, ConfBillingItem> SKU2Item = new Dictionary<string, ConfBillingItem>();
    }
}
