using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Lets an object in an additively loaded scene unload the scene it belongs to.
/// </summary>
public class GameObjectScene : MonoBehaviour
{
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void UnloadScene()
	{
		// Unloads by build index, so it only works for scenes that are in the build settings.
		SceneManager.UnloadSceneAsync(gameObject.scene.buildIndex);
	}
}
