using UnityEngine;

/// <summary>
/// The lobby's language popup: keeps the language the player picked, by I2 Localization's language names.
/// </summary>
public class B1PopupLanguage : MonoBehaviour
{
	public string Language;

	public void OnClickEnglish()
	{
		Language = "English";
	}

	public void OnClickKorean()
	{
		Language = "Korean";
	}

	public void OnClickChinese()
	{
		Language = "Chinese (Simplified)";
	}

	public void OnClickChineseTaiwan()
	{
		Language = "Chinese (Traditional)";
	}

	public void OnClickJapanese()
	{
		Language = "Japanese";
	}

	public void OnClickClose()
	{
		gameObject.SetActive(false);
	}
}
