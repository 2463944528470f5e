// Plain stand-in for the Easy Mobile plug-in (ads and in-app purchasing): no ad network or store answers here.
using System;

namespace EasyMobile
{
	public enum BannerAdPosition { Top }

	public static class Advertising
	{
		public static void EnableAutoLoadDefaultAds(bool enable) { }
		public static void ShowBannerAd(BannerAdPosition position) => Console.WriteLine("banner " + position);
	}

	public static class InAppPurchasing
	{
		public static bool initialized;
		public static bool IsInitialized() => initialized;
	}
}
