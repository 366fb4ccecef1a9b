/*
 * Holds the Inspector references for one achievement row: name, description, reward count and
 * progress labels, reward icons, the progress gauge and the accept button. Callers fill the row
 * through the properties below rather than the fields. Each string property returns an empty
 * string and ignores writes when its label is unassigned, so a prefab missing a label still works.
 * The gauge reads 0 when unassigned, and the two icon properties only set sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class AchievementElementData : MonoBehaviour
{
    [SerializeField]
    private TMPro.TextMeshProUGUI _textName;        //달성 업적 이름
    [SerializeField]
    private TMPro.TextMeshProUGUI _textDescription; //달성 업적 설명
    [SerializeField]
    public Image _imageRewardIcon;                  //달성 보상 아이콘
    [SerializeField]
    public Image _imageRewardSmallIcon;             //달성 보상 아이콘  조각버전
    [SerializeField]
    private TMPro.TextMeshProUGUI _textRewardCount; //달성 보상 갯수
    [SerializeField]
    private TMPro.TextMeshProUGUI _textProgressAchieved; //달성율 숫자
    [SerializeField]
    public  Image _progressGauge;                      //달성율 게이지
    [SerializeField]
    public Button buttonAccpet;                   //달성 보상 받기 버튼

    [SerializeField]
    public Sprite[] arrImageIcon;

    public string textName
    {
        get => _textName != null ? _textName.text : string.Empty;
        set
        {
            if (_textName != null)
                _textName.text = value; 
        }
    }

    public string textDescription
    {
        get => _textDescription != null ? _textDescription.text : string.Empty;
        set
        {
            if (_textDescription != null)
                _textDescription.text = value;
        }
    }

    public string textRewardCount
    {
        get => _textRewardCount != null ? _textRewardCount.text : string.Empty;
        set
        {
            if (_textRewardCount != null)
                _textRewardCount.text = value;
        }       
    }

    public string textProgressAchieved
    {
        get => _textProgressAchieved != null ? _textProgressAchieved.text : string.Empty;
        set
        {
            if (_textProgressAchieved != null)
                _textProgressAchieved.text = value;
        }
    }

    /// <summary>
    /// Maps onto Image.fillAmount, which Unity keeps within 0 to 1. Setting 0.5 shows a half-filled
    /// gauge when the Image uses Filled mode.
    /// </summary>
    public float ProgressGauge
    {
        get => _progressGauge != null ? _progressGauge.fillAmount : 0;
        set
        {
            if (_progressGauge != null)
                _progressGauge.fillAmount = value;
        }
    }

    /// <summary>
    /// Write-only: there is no getter, so callers cannot read the current sprite back through this
    /// property.
    /// </summary>
    public Sprite RewardIcon
    {
        set
        {
            if (_imageRewardIcon != null)
                _imageRewardIcon.sprite = value;
        }
    }

    public Sprite RewardSmallIcon
    {
        set
        {
            if (_imageRewardSmallIcon != null)
                _imageRewardSmallIcon.sprite = value;
        }
    }
}
