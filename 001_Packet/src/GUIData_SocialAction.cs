/*
 * Shows a social action's icon, and on ActiveAction asks the local character to perform it;
 * ActiveAction does nothing before SetData or without a character.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIData_SocialAction : MonoBehaviour {
    public Image imageIcon;

    private SocialActionData data;

    public void SetData(SocialActionData _data)
    {
        data = _data;

        if (imageIcon != null)
            imageIcon.sprite = data.iconImage;
    }

    public void ActiveAction()
    {
        if (data == null || GameManager.character == null)
            return;

        GameManager.character.SocialAction(data.id);
    }
}
