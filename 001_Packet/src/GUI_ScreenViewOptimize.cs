/*
 * Each frame hides rootObject while scrollRect lies wholly outside this object's rect and shows it
 * otherwise. Both rects are compared after their world positions are scaled by 100.
 */
using UnityEngine;

public class GUI_ScreenViewOptimize : MonoBehaviour
{
	public GameObject rootObject;
	public RectTransform scrollRect;

	void Start ()
	{		
	}

	void Update ()
	{
		RectTransform parentTrans = this.transform as RectTransform;
		Vector3 parentPos = parentTrans.position * 100f;
		Vector3 scrollPos = scrollRect.position * 100f;

		// Any one of the four tests, such as the scroll bottom lying above this rect's top, means
		// the rects don't overlap.
		if (( scrollRect.rect.yMin + scrollPos.y > parentTrans.rect.yMax + parentPos.y ) ||
			( scrollRect.rect.yMax + scrollPos.y < parentTrans.rect.yMin + parentPos.y ) ||
			( scrollRect.rect.xMin + scrollPos.x > parentTrans.rect.xMax + parentPos.x ) ||
			( scrollRect.rect.xMax + scrollPos.x < parentTrans.rect.xMin + parentPos.x) )
		{
			if ( rootObject.activeSelf == true )
				rootObject.SetActive(false);
		}
		else
		{
			if (rootObject.activeSelf == false)
				rootObject.SetActive(true);
		}
	}
}
