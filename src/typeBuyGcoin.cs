/// <summary>
/// The shop's choices: packs, restore, ad removal and the free video.
/// </summary>
public enum typeBuyGcoin {
	buyItemGcoin1,
	buyItemGcoin2,
	buyItemGcoin4,
	buyItemGcoin5,
	buyItemGcoin6,
	buyItemGcoin7,
	buyItemGcoin8,
	buyItemGcoin9,
	restore,
	buyNoAds,
	videoFree
}
