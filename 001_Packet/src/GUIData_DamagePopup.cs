/*
 * Holds only inspector-assigned materials and four-slot sprite and material arrays for damage
 * popups. It has no behavior of its own and only exposes these fields.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 데미지 표시 script
/// </summary>
public class GUIData_DamagePopup : MonoBehaviour
{
    public Material materialWhite;
    public Material materialHeal;
    public Material materialExp;

    public Sprite[] spriteAttributeBackground = new Sprite[ 4 ];

    public Sprite[] spriteAttributeBackground_Cri = new Sprite[ 4 ];

    public Sprite[] spriteAttributeIcon = new Sprite[ 4 ];

    public Material[] materialAttribute = new Material[ 4 ];

    public Material[] materialAttribute_Resi = new Material[ 4 ];
}
