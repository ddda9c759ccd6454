// Stand-in for Unity Ads (namespace UnityEngine.Advertisements): UnityAdsHelper only names the
// namespace, so this empty placeholder is all there is; no ad is shown.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
	}
}
