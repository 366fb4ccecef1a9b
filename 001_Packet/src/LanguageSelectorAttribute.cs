using UnityEngine;

/// <summary>
/// An attribute that lets you select the language.
/// Here is an example of how to use it:
/// [LanguageSelector]
/// public string Language;
/// </summary>

public class LanguageSelectorAttribute : PropertyAttribute { }
