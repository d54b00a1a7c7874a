// Stand-in for the two types of the Google Mobile Ads plugin that the game's ad interfaces name. No
// script calls those interfaces, so no member of these is called: they stay empty.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}
}
