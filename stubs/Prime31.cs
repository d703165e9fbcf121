// Stand-in for the Prime31 Android plug-ins (AdMob, billing, Etcetera, Flurry), written for this
// project: only the members the game's scripts call. No network: ads never load, billing answers
// unpaid, notifications are recorded, not shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Prime31
{
	public static class AdMob
	{
		public static void requestInterstitial (string androidAdUnitId, string iosAdUnitId) { }
		public static bool isInterstitialReady () { return false; }
		public static void displayInterstitial () { }
		public static void requestRewardBasedAd (string androidAdUnitId, string iosAdUnitId) { }
		public static bool isRewardBasedAdReady () { return false; }
		public static void showRewardBasedAd () { }
		public static void destroyBanner () { }
	}

	public class IAPProduct { }

	public static class IAP
	{
		public static bool initCalled;
		static bool paid;

		// For tests only: makes purchases succeed (true) or fail (false).
		public static void SetPaidForTests (bool isPaid) { paid = isPaid; }

		public static void init (string androidPublicKey) { initCalled = true; }

		public static void requestProductData (string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			// Answers at once with no products; the plug-in returns the store's products for these
			// ids.
			completionHandler(new List<IAPProduct>());
		}

		public static void purchaseConsumableProduct (string productId, Action<bool, string> completionHandler)
		{
			completionHandler(paid, paid ? null : "not paid");
		}

		public static void purchaseNonconsumableProduct (string productId, Action<bool, string> completionHandler)
		{
			completionHandler(paid, paid ? null : "not paid");
		}

		// Calls the handler once per restored product; nothing is ever restored.
		public static void restoreCompletedTransactions (Action<string> completionHandler) { }
	}

	public class AndroidNotificationConfiguration
	{
		public long secondsFromNow;
		public string title, subtitle, tickerText, extraData, groupKey;

		public AndroidNotificationConfiguration (long secondsFromNow, string title, string subtitle, string tickerText)
		{
			this.secondsFromNow = secondsFromNow;
			this.title = title;
			this.subtitle = subtitle;
			this.tickerText = tickerText;
		}
	}

	public static class EtceteraAndroid
	{
		public static List<AndroidNotificationConfiguration> scheduledNotifications = new List<AndroidNotificationConfiguration>();
		public static bool reviewPageOpened;
		static int nextId;

		public static int scheduleNotification (AndroidNotificationConfiguration config)
		{
			scheduledNotifications.Add(config);
			return ++nextId;
		}

		public static void cancelAllNotifications () { scheduledNotifications.Clear(); }
		public static void openReviewPageInPlayStore (bool openInPlayStoreApp) { reviewPageOpened = true; }
		public static void inlineWebViewClose () { }
	}

	public static class FlurryAnalytics
	{
		public static bool sessionStarted;
		public static void startSession (string apiKey, bool enableCrashReporting) { sessionStarted = true; }
	}

	public static class Utils
	{
		public static void logObject (object obj)
		{
			var e = obj as IEnumerable;
			Console.WriteLine(e == null || obj is string ? obj : "[" + string.Join(", ", e.Cast<object>()) + "]");
		}
	}
}
