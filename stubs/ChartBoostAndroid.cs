// Stand-in for the Chartboost ad SDK's static Android class: no ad is fetched or shown here. It keeps
// which interstitial locations are cached and records each showing, for the host to read.
using System.Collections.Generic;

public static class ChartBoostAndroid
{
	public static readonly HashSet<string> cached = new HashSet<string>();
	public static readonly List<string> shown = new List<string>();

	public static void cacheInterstitial(string location)
	{
		cached.Add(location);
	}

	public static bool hasCachedInterstitial(string location)
	{
		return cached.Contains(location);
	}

	// Showing uses the cached interstitial up.
	public static void showInterstitial(string location)
	{
		shown.Add(location);
		cached.Remove(location);
	}
}
