using UnityEngine;

/// <summary>
/// Moves the game on to another scene.
/// </summary>
public class Scene_Fader : MonoBehaviour
{
	public static Scene_Fader instance;

	void Awake ()
	{
		instance = this;
	}

	public void FadeIn (string sceneName)
	{
		Application.LoadLevel(sceneName);
	}
}
