using UnityEngine;

/// <summary>
/// Forwards each button click to the lobby's language popup; this component keeps no language state
/// of its own.
/// </summary>
public class B1UIPopupLanguageIdentity : MonoBehaviour
{
	public dfPanel EnglishBtn;
	public dfPanel KoreanBtn;
	public dfPanel ChineseBtn;
	public dfPanel ChineseTWBtn;
	public dfPanel JapaneseBtn;

	// 버튼 클릭 이벤트 - 영어 클릭
	public void OnClickEnglish()
	{

		// The popup is looked up by "Popup_Language" on every click; if it is not a
		// B1PopupLanguage, `as` yields null.
		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickEnglish();
	}

	// 버튼 클릭 이벤트 - 한국어 클릭
	public void OnClickKorean()
	{

		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickKorean();
	}

	// 버튼 클릭 이벤트 - 중국어간체 클릭
	public void OnClickChinese()
	{

		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickChinese();
	}

	// 버튼 클릭 이벤트 - 중국어번체 클릭
	public void OnClickChineseTaiwan()
	{

		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickChineseTaiwan();
	}

	// 버튼 클릭 이벤트 - 일본어 클릭
	public void OnClickJapanese()
	{

		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickJapanese();
	}

	// 버튼 클릭 이벤트 - 닫기
	public void OnClickClose()
	{
		B1PopupLanguage popup = B1LobbyManager.Instance.GetPopup("Popup_Language") as B1PopupLanguage;
		popup.OnClickClose();
	}
}
