/*
 * Sets this RectTransform's anchors in Awake so it keeps the ratio aspect while covering the whole
 * screen, spilling past the parent on the axis where the screen is shorter.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_FixRateFullImage : MonoBehaviour
{
    public Vector2 ratio = new Vector2(16, 9);

    // Awake를 쓰는 이유는 비활성화 상태에서도 정상적으로 적용되도록
    private void Awake()
    {
        Apply();
    }

    private void Apply()
    {
        RectTransform rt = transform as RectTransform;
        if(rt == null)
        {
            return;
        }

        float wanted_rate = ratio.x / ratio.y;
        float screen_width = (float)Screen.width / Screen.height;

        Vector2 anchorMin = new Vector2(0, 0);
        Vector2 anchorMax = new Vector2(1, 1);

        if(wanted_rate > screen_width)
        {
            // Example on a 1024x768 screen with 16:9: 1 - 16/12 = -0.333, halved to -0.167, so the
            // anchors run from -0.167 to 1.167 and the width becomes 1365 px for 768 px of height.
            float speedX = 1f - (ratio.x / (Screen.width * ratio.y / Screen.height));
            speedX *= 0.5f;

            anchorMin.x = speedX;
            anchorMax.x = 1 - speedX;
        }
        else
        {
            // Example on 2340x1080: 1 - 9/7.385 = -0.219, halved to -0.109, so the height becomes
            // 1316 px for 2340 px of width.
            float speedY = 1f - (ratio.y / (Screen.height * ratio.x / Screen.width));
            speedY *= 0.5f;

            anchorMin.y = speedY;
            anchorMax.y = 1 - speedY;
        }

        rt.anchorMin = anchorMin;
        rt.anchorMax = anchorMax;
    }
}
