/*
 * Drives one Tapjoy offerwall placement. TryInit sets the Tapjoy user id to the RPC ticket and
 * calls Init, which subscribes the static placement callbacks, creates the placement and requests
 * content. Show displays content that is ready; otherwise it requests content and sets
 * display_asap, so the content-ready callback shows it when it arrives. The loading flag blocks a
 * new request while one is pending; a dismissal starts a new request and calls
 * G.self.RequestPendings.
 */
using UnityEngine;
using temp;
using game;
using TapjoyUnity;
using Stackable=temp.Stackable;

namespace game
{
	public static class TapjoyOfferwall
	{
		static TJPlacement p;
		static bool display_asap=false;
		static bool loading=false;

		static readonly string OFFERWALL_NAME="BillingWindowOfferwall";


		public static bool inited { get { return p!=null; } }

		public static void TryInit()
		{
		    // Returns early when the placement already exists, Tapjoy is not connected, or no
		    // ticket is set.
		    if (inited || !TapjoyUnity.Tapjoy.IsConnected ||
		    	string.IsNullOrEmpty(G.RPC_TICKET))
		    	return;
		    Tapjoy.SetUserID(G.RPC_TICKET);
		    Init();
		}

		public static void Init()
		{
		    TJPlacement.OnRequestSuccess         += HandlePlacementRequestSuccess;
		    TJPlacement.OnRequestFailure         += HandlePlacementRequestFailure;
		    TJPlacement.OnContentReady           += HandlePlacementContentReady;
		    TJPlacement.OnContentShow            += HandlePlacementContentShow;
		    TJPlacement.OnContentDismiss         += HandlePlacementContentDismiss;

		    if (!TapjoyUnity.Tapjoy.IsConnected) {
		    	return;
		    }

		    p = TJPlacement.CreatePlacement(OFFERWALL_NAME);
		    LoadContent();
		}

		static void HandlePlacementRequestSuccess (TJPlacement placement)
		{
			loading = false;
		}
		
		 static void HandlePlacementRequestFailure (TJPlacement placement, string error) {
		    loading = false;
		 }
		
		static void HandlePlacementContentReady (TJPlacement placement) {
			loading = false;
		    if (display_asap && placement.IsContentReady()) {
		        placement.ShowContent();
		    }
		    // display_asap is cleared even when the content was not ready, so a later Show has to
		    // request again.
		    display_asap = false;
		}
		
		 static void HandlePlacementContentShow (TJPlacement placement) {
		}
		
		 static void HandlePlacementContentDismiss (TJPlacement placement) {
		    // Reload the content for future consumption.
		    LoadContent();
		    G.self.RequestPendings();
		}

		public static void Show()
		{
			// With no placement there is nothing to show or request, so only an error dialog
			// appears.
			if (p==null) {
	    		UI.ShowError(L.T("Error"), L.T("Failed to load the Offerwall. Please try again later."));
				return;
			}
		    if (p.IsContentReady()) {
		        // The content is ready to be displayed.
		        p.ShowContent();
		    } else {
		        display_asap = true;
		        LoadContent();
		    }
		}

		static void LoadContent()
		{
		    if (loading)
		    	return;
			p.RequestContent();
			loading=true;
		}
	}
}
