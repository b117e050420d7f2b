// Ad ids for PAI_ADV.loadAd.
public static class ShowName
{
	public const int INTERSTITIAL = 0;
}
