/*
 * In Awake both light references are set to this GameObject's own Light. Each frame their
 * intensity is then raised to 5.27 while the loaded scene is MainMenu, CarChooseScene, Arabalar,
 * or the nextSceneName of the InitialSceneLoader found on "Inital Backgorund". In any other scene
 * the intensity is left as it is.
 */
using UnityEngine;

public class SpotFar : MonoBehaviour
{
	public Light onFar1;
	public Light onFar2;

	private InitialSceneLoader initial;

	void Awake ()
	{
		onFar1 = gameObject.GetComponent<Light>();
		onFar2 = gameObject.GetComponent<Light>();

		initial = GameObject.Find("Inital Backgorund").GetComponent<InitialSceneLoader>();
	}

	void Start ()
    {
    }

	void Update ()
	{
		_FarAc();
	}

	public void _FarAc()
	{
		if(Application.loadedLevelName == "MainMenu" || Application.loadedLevelName == "CarChooseScene" ||
			Application.loadedLevelName == "Arabalar" || Application.loadedLevelName == initial.nextSceneName)
		{
			onFar1.intensity = 5.27f;
			onFar2.intensity = 5.27f;
		}
	}
}
