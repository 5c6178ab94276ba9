/*
 * Wraps the rewarded-video calls of the AppLovin SDK in a scene-persistent singleton. Initialize
 * starts the SDK, registers a listener name and preloads a rewarded ad. ShowRewardedAds stores one
 * callback at a time, and onAppLovinEventReceived parses the text events that follow. Those events
 * may lower the stored result, and when the ad is hidden the callback receives it. The event
 * handler then clears the callback and preloads the next ad.
 */
using System;
using UnityEngine;

public class B1ApplovinManager : MonoBehaviour
{
	private static B1ApplovinManager _instance;

	public static B1ApplovinManager Instance => _instance;

	private B1AdsManager.ShowResult _lastShowResult;

	private Action<B1AdsManager.ShowResult> _rewardVideoCallback;

	private void Awake()
	{
		// The latest Awake wins, so only one instance is expected.
		_instance = this;
		DontDestroyOnLoad(this);
	}

	public void Initialize()
	{
		AppLovin.InitializeSdk();
		AppLovin.SetUnityAdListener("AppLovinManager");
		AppLovin.LoadRewardedInterstitial();
	}

	/// <summary>
	/// Calls made while a callback is still pending are ignored, and their callbacks never run.
	/// </summary>
	public void ShowRewardedAds(Action<B1AdsManager.ShowResult> callback)
	{
		if (_rewardVideoCallback == null)
		{
			_rewardVideoCallback = callback;
			// The result starts as Finished and is only lowered by reject, timeout or early-close
			// events arriving before the hide event.
			_lastShowResult = B1AdsManager.ShowResult.Finished;
			AppLovin.ShowRewardedInterstitial();
		}
	}

	public void onAppLovinEventReceived(string ev)
	{
		B1DebugHelper.Log("onAppLovinEventReceived" + ev);
		// Matching uses Contains, so more specific names must be tested before any name they
		// contain.
		if (ev.Contains("LOADEDINTER"))
		{
			B1DebugHelper.Log("[Applovin:LOADEDINTER] The SDK successfully loaded an interstitial in the background");
		}
		else if (ev.Contains("LOADEDREWARDED"))
		{
			B1DebugHelper.Log("[Applovin:LOADEDREWARDED] The SDK successfully loaded a rewarded video in the background.");
		}
		else if (ev.Contains("LOADINTERFAILED"))
		{
			B1DebugHelper.Log("[Applovin:LOADINTERFAILED] The SDK failed to load an interstitial");
		}
		else if (ev.Contains("LOADREWARDEDFAILED"))
		{
			B1DebugHelper.Log("[Applovin:LOADREWARDEDFAILED] The SDK failed to load a rewarded video.");
		}
		else if (ev.Contains("VIDEOBEGAN"))
		{
			B1DebugHelper.Log("[Applovin:VIDEOBEGAN] A video ad has begun to play.");
		}
		else if (ev.Contains("VIDEOSTOPPED"))
		{
			B1DebugHelper.Log("[Applovin:VIDEOSTOPPED] A video ad has stopped playing.");
		}
		else if (!ev.Contains("REWARDAPPROVEDINFO"))
		{
			if (ev.Contains("HIDDENREWARDED"))
			{
				AppLovin.LoadRewardedInterstitial();
				B1DebugHelper.Log("[Applovin:HIDDENREWARDED] A rewarded video was closed.  Preload the next rewarded video.");
				// For example, if USERCLOSEDEARLY arrives and then HIDDENREWARDED, the callback
				// gets Skipped and is cleared, so the next ShowRewardedAds call is accepted.
				if (_rewardVideoCallback != null)
				{
					_rewardVideoCallback(_lastShowResult);
					_rewardVideoCallback = null;
				}
			}
			else if (ev.Contains("REWARDAPPROVED"))
			{
				B1DebugHelper.Log("[Applovin:REWARDAPPROVED] The AppLovin servers have validated the user's reward.");
			}
			else if (ev.Contains("REWARDREJECTED"))
			{
				B1DebugHelper.Log("[Applovin:REWARDREJECTED] The AppLovin servers have rejected the user's reward. This user is most likely fraudulent.");
				_lastShowResult = B1AdsManager.ShowResult.Failed;
			}
			else if (ev.Contains("REWARDTIMEOUT"))
			{
				B1DebugHelper.Log("[Applovin:REWARDTIMEOUT] The AppLovin servers could not be reached.");
				_lastShowResult = B1AdsManager.ShowResult.Failed;
			}
			else if (ev.Contains("USERCLOSEDEARLY"))
			{
				B1DebugHelper.Log("[Applovin:USERCLOSEDEARLY] The user has closed the ad before reaching the end of playback.");
				_lastShowResult = B1AdsManager.ShowResult.Skipped;
			}
		}
	}

	public bool IsRewardedVideoReady()
	{
		return AppLovin.IsIncentInterstitialReady();
	}
}
