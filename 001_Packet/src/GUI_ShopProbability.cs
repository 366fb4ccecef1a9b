/*
 * Shows data as a percentage with four decimals, so 0.0125 becomes 1.2500 percent, and shows or
 * hides the text according to show.
 */
using UnityEngine;
using TMPro;

public class GUI_ShopProbability : MonoBehaviour
{
	public TextMeshProUGUI			textProbability;
	
	public void SetData(float data, bool show)
	{
		if (textProbability == null)
			return;

		if (textProbability.enabled != show)
			textProbability.enabled = show;

		textProbability.text = string.Format("{0:P4}", data);
	}
}
