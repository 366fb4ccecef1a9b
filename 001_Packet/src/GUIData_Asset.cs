using UnityEngine;
using UnityEngine.UI;

public class GUIData_Asset : MonoBehaviour
{
  public Text textGold;
  public Text textJewel;

  void Start()
  {
    // Subscribes in Start as well as OnEnable. Removing first here, as in OnEnable, keeps this from
    // registering the handler twice.
    Starter.API.Inventory.inventory.Changed -= ChangedAsset;
    Starter.API.Inventory.inventory.Changed += ChangedAsset;
    ChangedAsset();
  }

  private void OnEnable()
  {
    // Removing first guarantees a single subscription, whichever of Start or OnEnable runs first.
    Starter.API.Inventory.inventory.Changed -= ChangedAsset;
    Starter.API.Inventory.inventory.Changed += ChangedAsset;

    ChangedAsset();
  }

  private void OnDisable()
  {
    Starter.API.Inventory.inventory.Changed -= ChangedAsset;
  }

  void Update()
  {
  }

  void ChangedAsset()
  {
    if (textGold != null)
      textGold.text = GameManager.Gold.ToString();

    if (textJewel != null)
      textJewel.text = GameManager.Jewel.ToString();
  }
}
