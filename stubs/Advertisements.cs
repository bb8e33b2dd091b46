// A stand-in for Unity Ads: a blank ad is always ready, and showing one prints its placement.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        /// <summary>
        /// Always true here, unlike Unity Ads, which reports whether the placement has loaded.
        /// </summary>
        public static bool IsReady(string placementId) => true;
        public static void Show(string placementId)
        {
            Debug.Log("ad shown: " + placementId);
        }
    }
}
