using System.Collections;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GUI_Loading : MonoBehaviour
{
    public Image ImageGuide;
    public Sprite[] arrImageGuide;
    public static Sprite spriteLoadingGuide;

    public Image imageProgress;
    public GameObject gaugeTracer;

    public Transform progressStartPos;
    public Transform progressEndPos;
    public TextMeshProUGUI progressPercent;
    public RectTransform effect;

    bool isStageLoaded;
    float saveGameDataProgress;
    AudioListener listener;

    public float minimumTime = 1.0f;
    
    void Start()
    {
        GameSaveData.instance.Initialize();
    }

    private void OnEnable()
    {
        // 게임 마스터에 등록된 이미지들 중에서 랜덤하게 표시
        int imageIndex = UnityEngine.Random.Range(0, arrImageGuide.Length);
        ImageGuide.sprite = arrImageGuide[imageIndex];
        // Stored statically so other screens can reuse the same guide picture chosen for this
        // load.
        spriteLoadingGuide = arrImageGuide[imageIndex];

        imageProgress.fillAmount = 0.0f;
    }

    /// <summary>
    /// 현재 게임 주소로 게임 씬 로딩을 시작하게 하는 함수.
    /// </summary>
    public void StartGame()
    {
        listener = FindObjectOfType<AudioListener>();
        StartCoroutine(CoStartGame());
    }

    IEnumerator CoStartGame()
    {
        yield return StartCoroutine(GameManager.instance.GameStart_Bundle(Starter.API.Game.CurrentAddress,LoadSceneMode.Additive, (op) =>
            {
                GameManager.instance.currentState = GameManager.GameState.Play;
                // 로딩 중 표시할 GameScene을 로드
                GUISceneManager.instance.LoadScenesInLoadingTime_Bundle();

                StartCoroutine(StartProgress(op));
            }));
        
    }

    IEnumerator StartProgress(AsyncOperation opLoadGame)
    {
        float beginTime = Time.time;

        isStageLoaded = false;
        saveGameDataProgress = 0;
        
        // Subscribed before waiting so the end-of-loading event cannot be missed while the scenes
        // finish.
        GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;

        // Waits until both the Play scene load and the scenes loaded during loading time are
        // finished.
        while (!opLoadGame.isDone || !GUISceneManager.instance.IsLoadFinishedInLoadingTime())
        {
            // 로딩 화면이 사라지는 순간
            // (동시에 새로 로드된 Play Scene의 Start()함수에서 아이템 생성을 위한 Resource를 읽어들임)
            if (opLoadGame.isDone )
                listener.enabled = false;

            UpdateProgress(CalcPogressGauge(opLoadGame.progress));
            
            yield return null;
        }
        UpdateProgress(0.9f); //로딩화면이 뜬 직후 Play 씬의 리소스 로딩이 완료된 시점을 90% 지점으로 한다.

        // 리소스 로딩이 대부분 완료되면 Play Scene을 Active 상태로 만든다.
        Scene playScene = SceneManager.GetSceneByName("Play");
        SceneManager.SetActiveScene(playScene);

        GameManager.instance.MoveTo(GameManager.startingPoint);

        // 게임 초기화 과정은 프레임에 걸쳐 수행되기 때문에,
        // 로딩이 끝났다고 예단하여 UI를 바로 보여주지 말고, 게임 초기화 과정이 끝난 시점을 기다린다.
        yield return new WaitUntil(() => isStageLoaded == true);

        GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;

        UpdateProgress(1.0f);

        // 로딩이 완료되면 게임을 실제로 시작하고, Loading Scene에 해당하는 모든 UI 오브젝트를 제거한다.
        GUISceneManager.instance.StartPlayWithUnloadMenuScene(gameObject.scene);
    }

    // 현재 씬의 로딩이 90% 진행되면서의 진행도와, Sub Scene의 로딩진행도(50% 반영)을 계산하여 돌려줌
    float CalcPogressGauge(float playSceneGauge)
    {
        // The Play scene load is weighted 10% and the sub scenes 50%, so the gauge reaches at most
        // 60% here; e.g. 0.9 and 0.4 give 0.09+0.2=0.29.
        float playSceneProgress = playSceneGauge * 0.1f;
        float subSceneProgress = GUISceneManager.instance.GetLoadProgressInLoadingTime() * 0.5f;

        return playSceneProgress + subSceneProgress;
    }

    void UpdateProgress(float progress)
    {
        if (imageProgress != null)
        {
            // Fill is capped at 1, while the percentage text and the tracer position use the raw
            // value.
            imageProgress.fillAmount = Mathf.Min(progress, 1.0f);
        }

        if (progressPercent != null)
        {
            progressPercent.text = string.Format("LOADING...{0}%", (int)(progress * 100.0f));
        }

        if (gaugeTracer != null)
        {
            Vector3 startPos = progressStartPos.position;
            startPos.y = gaugeTracer.transform.position.y;

            Vector3 endPos = progressEndPos.position;
            endPos.y = startPos.y;

            gaugeTracer.transform.position = Vector3.Lerp(startPos, endPos, progress);
        }

        Rect rt = imageProgress.GetComponent<RectTransform>().rect;
        // The effect follows the filled edge; the 20 units keep it inside the bar's width.
        effect.localPosition = new Vector3((imageProgress.fillAmount) * (rt.width - 20), 0);
    }

    private void GameManager_OnEndStageLoading()
    {
        isStageLoaded = true;
    }
}
