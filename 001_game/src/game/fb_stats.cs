/*
 * Logs Facebook app events when the SDK is initialized; otherwise it writes a message that the
 * event was dropped. Checkout and cancellation events carry IAP parameters built from the billing
 * item for a SKU. SpendResource logs only resource names that contain "diamonds", with the cause
 * and the player level as parameters.
 */
using FullInspector;
using Facebook;

namespace game
{
	public class FBParams : System.Collections.Generic.Dictionary<string, object> {
	}

	public static class FBStats
	{
		public static void TrackSession()
		{
			if (FB.IsInitialized)
				FB.ActivateApp();
		}

		static FBParams Sku2Params(string sku)
		{
			// The SKU is looked up directly with the indexer, so callers pass SKUs known to
			// Billing.SKU2Item.
			var item=Billing.SKU2Item[sku];
			FBParams p;
			p=new FBParams(){
				{"ContentType", "IAP"},
				{"ContentId", item.id},
				{"Currency", "USD"},
				{"valueToSum", item.usd_price}
			};
			return p;
		}

		public static void TrackInitiatedCheckout(string sku)
		{
			var p=Sku2Params(sku);
			TrackEvent("fb_mobile_initiated_checkout", default(float?), p);
		}

		public static void TrackPurchaseCancelled(string sku)
		{
			var p=Sku2Params(sku);
			TrackEvent("fb_mobile_purchase_cancelled", default(float?), p);
		}

		public static void TrackEvent(string evt, float? count=null, FBParams p=null)
		{
			if (FB.IsInitialized) {
				StatsUtil.Msg("Tracking FB event: "+evt+", count: "+count);
				FB.AppEvents.LogEvent(evt, count, p);
				if (p!=null)
					StatsUtil.TraceDict("FB event param", p);
			}
			else {
				StatsUtil.Msg("FB not initialized, drop FB event: "+evt);
			}
		}

		public static void SpendResource(string name, uint count, string cause)
		{
			// Example: the name "diamonds" logs "fb_mobile_spend_diamonds" with count as the event
			// value; a name like "gold" logs nothing.
			if (!name.Contains("diamonds"))
				return;
			var evt="fb_mobile_spend_"+name;

			FBParams p;
			p=new FBParams(){
				{"ContentType", cause},
				{"LevelNumber", G.self.player.xp.level}
			};
			TrackEvent(evt, count, p);
		}
	}
}
