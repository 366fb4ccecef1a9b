using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills the gauge from 0 to 1 over CastingTime seconds, then destroys its own GameObject.
/// </summary>
public class GUI_CastingGauge : MonoBehaviour {
	public Image gauge;
	float fTime;
	float fBeginTime;
	// Use this for initialization
	void Start () {
		fBeginTime = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		if(gauge == null)
			return;
		// With CastingTime 0 the division gives Infinity or NaN; Min turns Infinity into 1, so the
		// gauge closes on the first frame.
		gauge.fillAmount = Mathf.Min((Time.time - fBeginTime) / CastingTime, 1);

		if(gauge.fillAmount == 1)
		{
			Destroy(this.gameObject);
		}
	}
	public float CastingTime {
		get {
			return fTime;
		}
		set {
			fTime = value;
		}
	}
}
