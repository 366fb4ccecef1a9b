using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads the high score through ObscuredPrefs and shows 0 when nothing is stored.
/// </summary>
public class MenuGUI : MonoBehaviour {

	public Text HighScoreText;

	// Use this for initialization
	void Start () {

        // 이부분을 적용하시면 치팅 방지 처리가 완료됩니다.
        HighScoreText.text = ObscuredPrefs.GetInt("HighScore",0).ToString();
	}
	

}
