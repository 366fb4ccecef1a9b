/*
 * Grade data. Each ItemGradeInfo holds a guid plus the prices and effects for one grade, and
 * ItemGradeInfoTable is an asset listing them under its own name and guid.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class ItemGradeInfo
{
    public string guid = Guid.NewGuid().ToString();
    public List<Price> prices = new List<Price>();
    public List<ItemEffect> effects = new List<ItemEffect>();
    public ItemGradeInfo() { }

}
public class ItemGradeInfoTable : ScriptableObject
{
    public string name;
    public string guid = Guid.NewGuid().ToString();
    public List<ItemGradeInfo> grades = new List<ItemGradeInfo>();
}
