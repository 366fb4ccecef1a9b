using UnityEngine;
using TMPro;

public class GUI_CopyText : MonoBehaviour
{
	public TextMeshProUGUI originalText;
	public TextMeshProUGUI copyText;

	// Use this for initialization
	void Start()
	{

	}

	/// <summary>
	/// Copied once per enable; later changes to the original are not followed.
	/// </summary>
	void OnEnable()
	{
		copyText.text = originalText.text;
	}

	// Update is called once per frame
	void Update()
	{

	}
}
