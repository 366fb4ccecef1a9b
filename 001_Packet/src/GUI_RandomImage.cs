/*
 * Shows a randomly chosen sprite on the target image on every enable or Refresh call; with no
 * image or an empty sprite list the image stays unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GUI_RandomImage : MonoBehaviour
{
    public Image                m_targetImage;
    public List<Sprite>         m_sprites = new List<Sprite>();

    private void OnEnable()
    {
        Refresh();
    }

    public void Refresh()
    {
        if ( m_targetImage == null ||
            m_sprites.Count == 0 )
            return;

        m_targetImage.sprite = m_sprites[UnityEngine.Random.Range( 0, m_sprites.Count )];
    }
}
