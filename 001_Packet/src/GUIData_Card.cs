/*
 * Holds inspector-set card art. CardEdge entries pair a slot info with sprites, a color, a
 * type-name key and grade 4 and 5 effects, alongside a list of star sprites.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;
using I2.Loc;

public class GUIData_Card : MonoBehaviour
{
    [System.Serializable]
    public class CardEdge
    {
        [SlotInfo]
        public ItemSlotInfo slotInfo;

        public Sprite edge;
        public Sprite background;
        public Sprite descriptionEdge;
        public Sprite icon;
        public Color color;

        public string typeNameKey;

        public GameObject grade4Effect;
        public GameObject grade5Effect;

        /// <summary>
        /// Looks the key up on every read.
        /// </summary>
        public string CardTpyeName { get { return ScriptLocalization.Get(typeNameKey); } }
    }

    public List<CardEdge> edges;
    public List<Sprite> stars;
}
