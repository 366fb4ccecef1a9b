/*
 * Holds the widgets for one item level row (grade icon, grade names, statistics views, and
 * selected or not-selected events) plus the ItemLevelInfo it displays.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Newtonsoft.Json;

public class GUI_ItemLevelInfoElement : MonoBehaviour
{
    public Image gradeIcon;
    public TextMeshProUGUI gradeName;
    public TextMeshProUGUI notSelectedgradeName;


    public GUI_Statistics guiStatistics;
    public List<GUI_StatisticsElement> guiStatisticsElem;

    public UnityEvent selected;
    public UnityEvent notSelected;

    private ItemLevelInfo itemLevelTable_ = null;

    public ItemLevelInfo ItemLevelTable
    {
        get
        {
            return itemLevelTable_;
        }
        // Every assignment, null included, stores the value and then calls updateUI.
        set
        {
            itemLevelTable_ = value;
            updateUI();
        }
    }

    void Start()
    {
    }

    void Update()
    {

    }

    void updateUI()
    {
    }
}
