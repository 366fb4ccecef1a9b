/*
 * Narrows this RectTransform's vertical anchors to the band a forced camera aspect ratio leaves
 * visible, once on Awake.
 */
using UnityEngine;

[RequireComponent(typeof(RectTransform))]
public class GUI_LetterBoxRegion : MonoBehaviour
{
    public LetterboxCamera.ForceCameraRatioInScene forceCameraRatio;

    void Awake()
    {
        Apply();
    }

    public void Apply()
    {
        if (forceCameraRatio == null)
            return;

        RectTransform rt = transform as RectTransform;
        if (rt == null)
            return;

        Vector2 anchorMin = rt.anchorMin;
        Vector2 anchorMax = rt.anchorMax;

        // Fraction of height outside the ratio; e.g. 16:9 on 1080x1920 gives 1 - 9/28.44 ≈ 0.68,
        // split 0.34 top and bottom. Wider screens clamp to 0.
        float normalized = 1.0f - forceCameraRatio.ratio.y / (forceCameraRatio.ratio.x / Screen.width * Screen.height);
        if (normalized < 0)
            normalized = 0;

        //여기서 화면 비율에 맞게 자기자신의 앵커포인트를,
        normalized *= 0.5f;
        anchorMax.y = 1.0f - normalized;
        anchorMin.y = normalized;

        rt.anchorMin = anchorMin;
        rt.anchorMax = anchorMax;
    }
}
