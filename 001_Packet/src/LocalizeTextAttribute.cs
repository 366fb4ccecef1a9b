using UnityEngine;

/// <summary>
/// An attribute that lets you select the translation.
/// Here is an example of how to use it:
/// [LocalizeText]
/// public string Term;
/// </summary>

public class LocalizeTextAttribute : PropertyAttribute
{
    public string Prefix { get; set; }
    public bool TextArea { get; set; }
    public string GuidField { get; set; }

    /// <summary>
    /// The prefix is stored as given. guidField names the field to read a guid from and defaults to
    /// "guid".
    /// </summary>
    public LocalizeTextAttribute(string prefix, bool textArea = false, string guidField = "guid")
    {
        Prefix = prefix;
        TextArea = textArea;
        GuidField = guidField;
    }
}
