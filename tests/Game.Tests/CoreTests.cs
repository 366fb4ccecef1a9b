/*
 * Exercises three core pieces: a Localize refreshed by a parameter manager on the same GameObject,
 * a DelayedEvent driven by EngineLoop frames, and a text save and load round trip through a temp
 * file. The loop-driven tests start from EngineLoop.Reset().
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class CoreTests
{
    [Fact]
    public void SettingAParameterRefreshesTheLocalizeBesideIt()
    {
        EngineLoop.Reset();
        // Merges one term into the first source from CSV text; its {[NAME]} token is what the
        // parameter values below fill in.
        LocalizationManager.Sources[0].Import_CSV(null, "Key,Type,Desc,English\nCoreTests_Greeting,Text,,Hello {[NAME]}\n", eSpreadsheetUpdateMode.Merge);
        var label = new GameObject("label");
        var localize = label.AddComponent<Localize>();
        var parameters = label.AddComponent<LocalizationParamsManager>();
        localize.Term = "CoreTests_Greeting";

        parameters.SetParameterValue("NAME", "Ann");
        Assert.Equal("Hello Ann", localize.TranslatedText);

        parameters.SetParameterValue("NAME", "Bob");
        Assert.Equal("Bob", parameters.GetParameterValue("NAME"));
        Assert.Equal("Hello Bob", localize.TranslatedText);
        // Setting NAME a second time replaces its value rather than adding an entry, so one
        // parameter is kept.
        Assert.Single(parameters._Params);
    }

    [Fact]
    public void DelayedEventFiresOnceItsDelayHasPassed()
    {
        EngineLoop.Reset();
        var holder = new GameObject("delayed");
        // The holder starts inactive so delayTime and the event are in place before
        // SetActive(true) enables the component.
        holder.SetActive(false);
        var delayed = holder.AddComponent<DelayedEvent>();
        delayed.delayTime = 1f;
        delayed.delayedEvent = new UnityEvent();
        int calls = 0;
        delayed.delayedEvent.AddListener(() => calls++);
        holder.SetActive(true);

        // 0.9 s in 0.1 s steps stays under the 1 s delay; the next 2 s pass it, and a count of 1
        // shows it fired once, not every frame after.
        EngineLoop.RunFor(0.9f, 0.1f);
        Assert.Equal(0, calls);
        EngineLoop.RunFor(2f, 0.1f);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void TextSavedToAFileLoadsBackIntoTheCallersString()
    {
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
        "saved text".SaveToFile(path);
        string loaded = null;
        Assert.True(CommonUtil.LoadFromFile(ref loaded, path));
        Assert.Equal("saved text", loaded);
        System.IO.File.Delete(path);
    }
}
