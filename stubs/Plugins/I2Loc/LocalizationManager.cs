// Stand-in for the I2 Localization library's LocalizationManager, language sources and ScriptLocalization (stubs/, not the library's code).
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace I2.Loc
{
    public enum eSpreadsheetUpdateMode
    {
        None = 0,
        Replace = 1,
        Merge = 2,
        AddNewTerms = 3
    }

    public interface ILocalizationParamsManager
    {
        string GetParameterValue(string Param);
        void SetParameterValue(string Param, string Value, bool localize = true);
    }

    // Terms and their translations, one per language, as imported from a CSV sheet.
    public class LanguageSourceData
    {
        readonly List<string> mLanguages = new List<string>();
        readonly Dictionary<string, string[]> mTerms = new Dictionary<string, string[]>();

        int GetLanguageIndex(string language) { return mLanguages.IndexOf(language); }

        internal bool TryGetTranslation(string term, string language, out string translation)
        {
            translation = null;
            string[] values;
            int index = GetLanguageIndex(language);
            if (term == null || index < 0 || !mTerms.TryGetValue(term, out values) || index >= values.Length) return false;
            translation = values[index];
            return !string.IsNullOrEmpty(translation);
        }

        // The sheet's first row names the columns: Key, then optional Type and Desc, then one
        // column per language. Returns an error text, or "" when the import worked.
        public string Import_CSV(string Category, string CSVstring, eSpreadsheetUpdateMode UpdateMode = eSpreadsheetUpdateMode.Replace, char Separator = ',')
        {
            List<string[]> rows = ReadCSV(CSVstring ?? "", Separator);
            if (rows.Count == 0) return "CSV is empty";
            string[] header = rows[0];
            if (header.Length < 2 || !header[0].Trim().Equals("Key", StringComparison.OrdinalIgnoreCase)) return "Bad Spreadsheet Format.\nFirst columns should be 'Key', 'Type' and 'Desc'";
            int firstLanguage = 1;
            while (firstLanguage < header.Length && (header[firstLanguage] == "Type" || header[firstLanguage] == "Desc")) firstLanguage++;
            if (UpdateMode == eSpreadsheetUpdateMode.Replace) { mTerms.Clear(); mLanguages.Clear(); }

            var columnToLanguage = new int[header.Length];
            for (int c = firstLanguage; c < header.Length; c++)
            {
                string language = header[c].Trim();
                int index = GetLanguageIndex(language);
                if (index < 0)
                {
                    mLanguages.Add(language);
                    index = mLanguages.Count - 1;
                }
                columnToLanguage[c] = index;
            }
            for (int r = 1; r < rows.Count; r++)
            {
                string[] row = rows[r];
                string key = row.Length > 0 ? row[0].Trim() : "";
                if (key.Length == 0) continue;
                if (!string.IsNullOrEmpty(Category)) key = Category + "/" + key;
                string[] values;
                bool exists = mTerms.TryGetValue(key, out values);
                if (exists && UpdateMode == eSpreadsheetUpdateMode.AddNewTerms) continue;
                if (!exists || values.Length < mLanguages.Count)
                {
                    var grown = new string[mLanguages.Count];
                    if (exists) Array.Copy(values, grown, values.Length);
                    values = grown;
                    mTerms[key] = values;
                }
                for (int c = firstLanguage; c < header.Length && c < row.Length; c++) values[columnToLanguage[c]] = row[c];
            }
            return "";
        }

        static List<string[]> ReadCSV(string text, char separator)
        {
            var rows = new List<string[]>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else cell.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == separator) { row.Add(cell.ToString()); cell.Length = 0; }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(cell.ToString());
                    cell.Length = 0;
                    rows.Add(row.ToArray());
                    row.Clear();
                }
                else cell.Append(c);
            }
            if (cell.Length > 0 || row.Count > 0) { row.Add(cell.ToString()); rows.Add(row.ToArray()); }
            return rows;
        }
    }

    public static partial class LocalizationManager
    {
        public delegate void OnLocalizeCallback();

        public static event OnLocalizeCallback OnLocalizeEvent;

        /// <summary>
        /// Starts with one empty source here; in the library the list starts empty and is filled
        /// from the language sources the project has.
        /// </summary>
        public static readonly List<LanguageSourceData> Sources = new List<LanguageSourceData> { new LanguageSourceData() };

        static string mCurrentLanguage = "English";

        // Setting the language refreshes every Localize and tells the listeners.
        public static string CurrentLanguage
        {
            get { return mCurrentLanguage; }
            // Any non-empty name is taken here, even one that no source has; the library only
            // switches to a language its sources support.
            set
            {
                if (string.IsNullOrEmpty(value) || value == mCurrentLanguage) return;
                mCurrentLanguage = value;
                LocalizeAll();
            }
        }

        static void LocalizeAll()
        {
            foreach (Localize localize in UnityEngine.Object.FindObjectsOfType<Localize>()) localize.OnLocalize(true);
            if (OnLocalizeEvent != null) OnLocalizeEvent();
        }

        static bool TryGetTranslation(string Term, out string Translation)
        {
            foreach (LanguageSourceData source in Sources)
                if (source.TryGetTranslation(Term, mCurrentLanguage, out Translation)) return true;
            Translation = null;
            return false;
        }

        // A term without a translation shows as the term itself.
        internal static string GetTranslation(string Term)
        {
            string translation;
            return TryGetTranslation(Term, out translation) ? translation : Term;
        }

        // Replaces each {[NAME]} by the value the object's parameter managers hold for NAME.
        internal static void ApplyLocalizationParams(ref string translation, GameObject root)
        {
            if (string.IsNullOrEmpty(translation) || root == null) return;
            var managers = root.GetComponents<ILocalizationParamsManager>();
            int start = 0;
            while ((start = translation.IndexOf("{[", start, StringComparison.Ordinal)) >= 0)
            {
                int end = translation.IndexOf("]}", start, StringComparison.Ordinal);
                if (end < 0) break;
                string name = translation.Substring(start + 2, end - start - 2);
                string value = null;
                foreach (ILocalizationParamsManager manager in managers)
                    if ((value = manager.GetParameterValue(name)) != null) break;
                if (value == null) { start = end + 2; continue; }
                translation = translation.Substring(0, start) + value + translation.Substring(end + 2);
                start += value.Length;
            }
        }
    }

    public static partial class ScriptLocalization
    {
        public static string Get(string Term) { return LocalizationManager.GetTranslation(Term); }
    }
}
