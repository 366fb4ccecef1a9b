/*
 * Adds a gold particle effect to an item widget by listening to the sibling GUIData_Item's change
 * event. When the shown item's id is "Gold", it places the particle system on this object and
 * gives it one burst of 1 to 9 particles.
 */
using UnityEngine;

[RequireComponent(typeof(GUIData_Item))]
public class GUIData_ItemUtility : MonoBehaviour
{
    public ParticleSystem goldParticle;

    GUIData_Item gui_item;

    // Start is called before the first frame update
    void Start()
    {
        gui_item = GetComponent<GUIData_Item>();

        if (gui_item != null) {
            gui_item.OnChanged += OnItemChanged;
            // Called once directly so an item set before Start is still handled; the handler
            // ignores its argument and reads gui_item instead.
            OnItemChanged(null);
        }
    }

    void OnDestroy() {
        if (gui_item != null) {
            gui_item.OnChanged -= OnItemChanged;
        }
    }

    void OnItemChanged(GUIData_Item guiData_item) {
        var item_info = gui_item.ItemInfo;
        if(item_info == null) {
            return;
        }
        var item_count = gui_item.item_count;

        if (item_info.id == "Gold" && goldParticle != null) {
            goldParticle.transform.position = transform.position;
            // Random.Range with int bounds excludes the upper bound, so the burst count is 1 to 9.
            goldParticle.emission.SetBursts(new ParticleSystem.Burst[1]{ new ParticleSystem.Burst(0, (short)Random.Range(1, 10))});
        }
    }

    public void PlayParticle() {

        var item_info = gui_item.ItemInfo;    
        if(goldParticle != null && item_info.id == "Gold") {
            // Simulate(0) resets the system to its start, so the burst set in OnItemChanged fires
            // again.
            goldParticle.Simulate(0);
        }
    }
}
