/*
 * Tiles one sprite across several renderers as a background strip that follows the camera
 * horizontally at the rate moveSpeed and scales with the camera size. SetData loads the sprite,
 * hiding the object if loading fails, and stores the field rect; LateUpdate repositions the tiles
 * every frame.
 */
using System.Collections.Generic;
using UnityEngine;

public class DistanceView : MonoBehaviour
{
    public Camera mainCamera;
    public CameraTrace mainCameraTrace;
    public float defaultCameraSize;

    public float moveSpeed;

    public List<SpriteRenderer> sprites;

    float spriteWidth;

    float currCameraSize;

    Rect fieldRect;

    void Start()
    {
    }

    public void SetData(string path, Rect fieldRect) {
        var sprite = UnityUtil.LoadSprite(path);
        if(sprite == null)
        {
            gameObject.SetActive(false);            
            return;
        }
        gameObject.SetActive(true);

        foreach (var item in sprites)
        {
            item.sprite = sprite;
        }

        spriteWidth = UnityUtil.GetWidth(sprite);
        this.fieldRect = fieldRect;
        UpdateMove();
    }

    void Update()
    {
        if (mainCameraTrace.cameraSize != currCameraSize)
        {
            currCameraSize = mainCameraTrace.cameraSize;
            // For example a camera size of 10 against a default of 5 gives scale 2 on all axes.
            float per = mainCameraTrace.cameraSize / defaultCameraSize;
            this.transform.localScale = new Vector3(per, per, per);
        }
    }

    void LateUpdate()
    {        
        UpdateMove();                
    }

    void UpdateMove()
    {
        float cameraPosX = mainCamera.transform.position.x;
        float newX = cameraPosX * moveSpeed, newY = 0.0f;

        for (int i = 0; i < sprites.Count; ++i)
        {
            var sprite = sprites[i];
            float width = UnityUtil.GetSpriteWidth(sprite), height = UnityUtil.GetSpriteHeight(sprite);
            if (i == 0)
            {
                // The first tile snaps toward the camera by whole widths: camera x 100, moveSpeed
                // 0.5 and width 20 give 50 + (int)(50 / 20) * 20 = 90, and each later tile sits
                // one width further right.
                newX = newX + ((int)((cameraPosX - newX) / width)) * width;
                // Each tile's centre sits half its height below the top edge of the field.
                newY = fieldRect.yMax - height * 0.5f;
            }
            else
            {
                newY = fieldRect.yMax - height * 0.5f;
            }
            var pos = sprite.transform.position;
            pos.x = newX;
            pos.y = newY;
            sprite.transform.position = pos;
            newX += width;
        }
    }
}
