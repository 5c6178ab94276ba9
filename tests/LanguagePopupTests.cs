/*
 * These tests build a lobby holding one language popup, click each language button and check the
 * name stored on the popup, then close it and check the popup object is inactive. A name the lobby
 * does not hold gives null.
 */
using System;
using UnityEngine;
using Xunit;

// One class: the lobby is a static singleton.
public class LanguagePopupTests
{
	private readonly B1PopupLanguage _popup = new GameObject("Popup_Language").AddComponent<B1PopupLanguage>();

	private readonly B1UIPopupLanguageIdentity _buttons = new GameObject("Buttons").AddComponent<B1UIPopupLanguageIdentity>();

	public LanguagePopupTests()
	{
		// xUnit makes a new instance per test, so each test gets a new lobby whose Awake replaces
		// the static Instance. Filling Popups after AddComponent works because GetPopup reads it
		// later.
		new GameObject("Lobby").AddComponent<B1LobbyManager>().Popups = new MonoBehaviour[] { _popup };
	}

	[Fact]
	public void EachLanguageButtonSetsItsLanguageAndCloseHidesThePopup()
	{
		(Action click, string language)[] buttons =
		{
			(_buttons.OnClickEnglish, "English"),
			(_buttons.OnClickKorean, "Korean"),
			(_buttons.OnClickChinese, "Chinese (Simplified)"),
			(_buttons.OnClickChineseTaiwan, "Chinese (Traditional)"),
			(_buttons.OnClickJapanese, "Japanese"),
		};
		foreach ((Action click, string language) in buttons)
		{
			click();
			Assert.Equal(language, _popup.Language);
		}
		_buttons.OnClickClose();
		Assert.False(_popup.gameObject.activeSelf);
	}

	[Fact]
	public void GetPopupOfANameTheLobbyDoesNotHoldIsNull()
	{
		Assert.Null(B1LobbyManager.Instance.GetPopup("Popup_Shop"));
	}
}
