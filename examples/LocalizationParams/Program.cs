// A label whose Localize term has a parameter, filled from the first argument by the LocalizationParamsManager beside it.
// Usage: dotnet run --project examples/LocalizationParams -- NAME
using I2.Loc;
using TMPro;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        LocalizationManager.Sources[0].Import_CSV(null, "Key,Type,Desc,English\nWelcome,Text,,Welcome back {[NAME]}!\n", eSpreadsheetUpdateMode.Merge);
        var label = new GameObject("Welcome", typeof(TextMeshProUGUI), typeof(Localize), typeof(LocalizationParamsManager));
        label.GetComponent<Localize>().Term = "Welcome";
        label.GetComponent<LocalizationParamsManager>().SetParameterValue("NAME", args.Length > 0 ? args[0] : "Hero");
        System.Console.WriteLine(label.GetComponent<TextMeshProUGUI>().text);
    }
}
