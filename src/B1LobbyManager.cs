using UnityEngine;

/// <summary>
/// The lobby: holds its popups, which Unity's inspector fills, and finds them by their object's name.
/// </summary>
public class B1LobbyManager : MonoBehaviour
{
	private static B1LobbyManager _instance;

	public static B1LobbyManager Instance => _instance;

	public MonoBehaviour[] Popups;

	private void Awake()
	{
		_instance = this;
	}

	public MonoBehaviour GetPopup(string popupName)
	{
		foreach (MonoBehaviour popup in Popups)
		{
			if (popup.name == popupName)
			{
				return popup;
			}
		}
		return null;
	}
}
