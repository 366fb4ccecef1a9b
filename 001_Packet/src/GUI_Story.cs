/*
 * Steps through a sprite sequence on each mouse-button release: the current image takes the old
 * sprite and is shown, the next image takes the following sprite and its Animator is rebound to
 * replay, stopping at the last sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_Story : MonoBehaviour
{
	public Image imageCurrentStory;
	public Image imageNextStory;

	public Sprite[] arrStory;
	public int iStoryIndex;

	void Start ()
	{
		iStoryIndex = 0;
		imageCurrentStory.sprite = arrStory[iStoryIndex];
		imageNextStory.sprite = arrStory[iStoryIndex];
		imageCurrentStory.gameObject.SetActive(false);
	}
	
	void Update ()
	{
		if(Input.GetMouseButtonUp(0))
		{
			if(iStoryIndex + 1 >= arrStory.Length)
			{
				return;
			}
			imageCurrentStory.sprite = arrStory[iStoryIndex];
			imageNextStory.sprite = arrStory[iStoryIndex + 1];
			++iStoryIndex;
			imageNextStory.GetComponent<Animator>().Rebind();
			imageCurrentStory.gameObject.SetActive(true);
		}
	}
}
