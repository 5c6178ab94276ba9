// The start: plays Unity's part (creating the components, clicking the buttons) and the ad SDK's part
// (sending its events to the listener), and no more.
using System;
using UnityEngine;

B1LobbyManager lobby = new GameObject("Lobby").AddComponent<B1LobbyManager>();
B1PopupLanguage popup = new GameObject("Popup_Language").AddComponent<B1PopupLanguage>();
lobby.Popups = new MonoBehaviour[] { popup };
B1UIPopupLanguageIdentity buttons = new GameObject("Popup_Language_Buttons").AddComponent<B1UIPopupLanguageIdentity>();

buttons.OnClickKorean();
Console.WriteLine("Language: " + popup.Language);
buttons.OnClickJapanese();
Console.WriteLine("Language: " + popup.Language);
buttons.OnClickClose();
Console.WriteLine("Popup open: " + popup.gameObject.activeSelf);

B1ApplovinManager ads = new GameObject("AppLovinManager").AddComponent<B1ApplovinManager>();
ads.Initialize();
Console.WriteLine("Rewarded video ready: " + ads.IsRewardedVideoReady());
ads.ShowRewardedAds(result => Console.WriteLine("Reward result: " + result));
foreach (string ev in new[] { "VIDEOBEGAN", "USERCLOSEDEARLY", "VIDEOSTOPPED", "HIDDENREWARDED" })
{
	Console.WriteLine("SDK -> " + AppLovin.ListenerName + ": " + ev);
	B1ApplovinManager.Instance.onAppLovinEventReceived(ev);
}
