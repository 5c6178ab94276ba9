// A plain stand-in for the AppLovin ad SDK, an ad service that is not rebuilt here. It shows no ad and
// sends no events: whoever plays the SDK calls the listener's onAppLovinEventReceived itself.
public static class AppLovin
{
	private static bool _rewardedLoaded;

	public static string ListenerName { get; private set; }

	public static void InitializeSdk()
	{
	}

	public static void SetUnityAdListener(string gameObjectName)
	{
		ListenerName = gameObjectName;
	}

	public static void LoadRewardedInterstitial()
	{
		_rewardedLoaded = true;
	}

	public static void ShowRewardedInterstitial()
	{
		_rewardedLoaded = false;
	}

	public static bool IsIncentInterstitialReady()
	{
		return _rewardedLoaded;
	}
}
