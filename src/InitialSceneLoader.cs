using UnityEngine;

/// <summary>
/// Names the scene that the game loads after its first one.
/// </summary>
public class InitialSceneLoader : MonoBehaviour
{
	public string nextSceneName;
}
