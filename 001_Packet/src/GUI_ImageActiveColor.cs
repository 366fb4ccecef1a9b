/*
 * Sets a UI Image's color to one of two colors when Active or Deactive is called, using this
 * object's own Image when none is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_ImageActiveColor : MonoBehaviour {

	public Image image;
	public Color activeColor;
	public Color deactiveColor;

	void Awake() {
		if (image == null) {
			image = GetComponent<Image>();
		}
	}

	public void Active() {
		if (image != null) {
			image.color = activeColor;
		}
	}

	public void Deactive() {
		if (image != null) {
			image.color = deactiveColor;
		}
	}
}
