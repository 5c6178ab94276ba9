using System.Collections.Generic;
using UnityEngine;
using Xunit;

// One class: the manager and the SDK stand-in keep static state.
public class ApplovinManagerTests
{
	private static B1ApplovinManager Initialized()
	{
		B1ApplovinManager ads = new GameObject("AppLovinManager").AddComponent<B1ApplovinManager>();
		ads.Initialize();
		return ads;
	}

	[Fact]
	public void ShowingUsesTheLoadedVideoAndHidingLoadsTheNext()
	{
		B1ApplovinManager ads = Initialized();
		Assert.True(ads.IsRewardedVideoReady());
		ads.ShowRewardedAds(result => { });
		Assert.False(ads.IsRewardedVideoReady());
		ads.onAppLovinEventReceived("HIDDENREWARDED");
		Assert.True(ads.IsRewardedVideoReady());
	}

	/// <summary>
	/// The null row sends no event before the hide and expects Finished; the other rows expect
	/// Failed or Skipped.
	/// </summary>
	[Theory]
	[InlineData(null, B1AdsManager.ShowResult.Finished)]
	[InlineData("REWARDREJECTED", B1AdsManager.ShowResult.Failed)]
	[InlineData("REWARDTIMEOUT", B1AdsManager.ShowResult.Failed)]
	[InlineData("USERCLOSEDEARLY", B1AdsManager.ShowResult.Skipped)]
	public void TheResultComesOnceWhenTheVideoIsHidden(string ev, B1AdsManager.ShowResult expected)
	{
		B1ApplovinManager ads = Initialized();
		List<B1AdsManager.ShowResult> results = new List<B1AdsManager.ShowResult>();
		ads.ShowRewardedAds(results.Add);
		if (ev != null)
		{
			ads.onAppLovinEventReceived(ev);
		}
		// No result arrives until the video is hidden.
		Assert.Empty(results);
		ads.onAppLovinEventReceived("HIDDENREWARDED");
		// The repeated hide checks that the callback does not fire again.
		ads.onAppLovinEventReceived("HIDDENREWARDED");
		Assert.Equal(new[] { expected }, results);
	}

	[Fact]
	public void ASecondShowWhileOneIsPendingIsIgnored()
	{
		B1ApplovinManager ads = Initialized();
		List<string> called = new List<string>();
		ads.ShowRewardedAds(result => called.Add("first"));
		// Made while the first show still waits for its hide, so only "first" is expected.
		ads.ShowRewardedAds(result => called.Add("second"));
		ads.onAppLovinEventReceived("HIDDENREWARDED");
		Assert.Equal(new[] { "first" }, called);
	}
}
