/*
 * Turns a numeric item grade into display text. It picks an entry from the inspector-filled
 * gradeString list, clamps the index to that list, then appends an optional plus sign and a suffix
 * localized through I2 Localization.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;

public class GUIData_ItemGrade : MonoBehaviour {
    public List<Sprite> gradeEdge;
    public List<Sprite> gradeTextImage;

    public List<string> gradeString;
    public string localizationName;

    public Sprite questString;

    static public string[] GradeString = new string[] { "", "D", "C", "B", "A", "S" };

    public string GetGradeString(int grade, bool addPlus = false) {
        string tail = string.Empty;
        if (!string.IsNullOrEmpty(localizationName)) {
            tail = ScriptLocalization.Get(localizationName);
        }

        // Grades are 1-based: grade 3 picks index 2. Grade 0 or 1 picks index 0, and any grade at
        // or above the list's count picks the last entry.
        int index = grade - 1;
        if (grade <= 1) {
            index = 0;
        }
        if (grade >= gradeString.Count) {
            index = gradeString.Count - 1;
        }

        if (addPlus) {
            return gradeString[index] + "+" + tail;
        } else {
            return gradeString[index] + tail;
        }
    }
}
