// The item type lives in namespace temp (JobsView, TapjoyOfferwall alias it from there); every
// other file names it unqualified.
global using InventoryItem = temp.InventoryItem;
