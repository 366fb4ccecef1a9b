/*
 * Mirrors a SpriteRenderer's sprite onto a UI Image every frame, hiding the image while there is
 * no sprite and sizing it to the sprite's width and height times the renderer's local scale.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_SpriteToImage : MonoBehaviour
{
    public SpriteRenderer spriteRenderer;
    public Image image;

    void Awake()
    {
        // The Image on this object replaces any assigned one and starts hidden until a sprite
        // appears.
        this.image = GetComponent<Image>();
        this.image.enabled = false;
    }

    void Update()
    {
        if (spriteRenderer == null || image == null)
            return;

        this.image.sprite = spriteRenderer.sprite;
        if (this.image.sprite == null)
        {
            // enabled is written only when its value actually changes.
            if (this.image.enabled != false)
                this.image.enabled = false;
        }
        else
        {
            if (this.image.enabled != true)
                this.image.enabled = true;

            image.rectTransform.sizeDelta = new Vector2(
                spriteRenderer.transform.localScale.x * UnityUtil.GetWidth(spriteRenderer.sprite), 
                spriteRenderer.transform.localScale.y * UnityUtil.GetHeight(spriteRenderer.sprite));
        }
    }
}
