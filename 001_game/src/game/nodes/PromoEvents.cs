using System.Collections.Generic;

namespace game {

/// <summary>
/// The promo events (offers, sales) the scripts have switched on, each known by its tag.
/// </summary>
public static class PromoEvents
{
	public static List<ConfPromoEvent> events = new List<ConfPromoEvent>();

	/// <summary>
	/// An event already on with the same tag is replaced.
	/// </summary>
	public static void Add(ConfPromoEvent e)
	{
		Remove(e.tag);
		events.Add(e);
	}

	public static void Remove(int tag)
	{
		events.RemoveAll(e => e.tag == tag);
	}
}

}
