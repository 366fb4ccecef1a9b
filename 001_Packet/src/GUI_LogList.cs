/*
 * Collects Unity log messages into a shared static list and shows each entry in a pool of
 * TextMeshPro lines, hiding entries whose type is filtered out. Awake adds the static collector to
 * Application.logMessageReceived once per process. OnEnable adds a per-instance handler that
 * redraws the list on every message. The filter bit flags, the five show* properties and the five
 * Toggles stay in sync: a toggle change goes through its property into SetFilter, which redraws
 * only when a bit actually flips. Text lines are clones of a template and stay hidden until
 * InitLogs fills them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using TMPro;

public class GUI_LogList : MonoBehaviour
{
    public class LogData
    {
        public string condition;
        public string stack;
        public LogType type;

        public LogData(string _condition, string _stack, LogType _type)
        {
            condition = _condition;
            stack = _stack;
            type = _type;
        }
    }

    /// <summary>
    /// Static, so the collector is subscribed only once even when several lists exist or scenes
    /// reload.
    /// </summary>
    public static bool ms_initialized = false;
    /// <summary>
    /// Shared by every instance and kept across scene loads; it is trimmed with PopFront once it
    /// grows past 200 entries.
    /// </summary>
    public static List<LogData> debug_logs = new List<LogData>();

    /// <summary>
    /// Template that ReserveTexts clones; the template itself is never put in the pool.
    /// </summary>
    public GameObject obj;

    /// <summary>
    /// Number of lines created in Start; InitLogs adds more when the log list outgrows the pool.
    /// </summary>
    public int reserve = 50;

    /// <summary>
    /// Each value is a separate bit, so several types combine in one mask. The values do not follow
    /// LogType's numbering and are mapped only through the switch in InitLogs.
    /// </summary>
    [System.FlagsAttribute]
    public enum FilterType
    {
        Assert = 0x1,
        Error = 0x2,
        Exception = 0x4,
        Log = 0x8,
        Warning = 0x10,
    }

    /// <summary>
    /// By default errors and plain logs are shown; asserts, exceptions and warnings are hidden.
    /// </summary>
    public FilterType filter = FilterType.Error | FilterType.Log;

    public List<TextMeshProUGUI> reserved = new List<TextMeshProUGUI>();

    public Toggle toggleAssert;
    public Toggle toggleError;
    public Toggle toggleException;
    public Toggle toggleLog;
    public Toggle toggleWarning;

    static Application.LogCallback ask;

    public static void Initialize()
    {
        Application.logMessageReceived += LogMessageCollect;
        ms_initialized = true;
    }

    /// <summary>
    /// The setter updates the filter before the toggle. Setting isOn fires onValueChanged, which
    /// calls back into this setter, but SetFilter then sees no change, so the list is not redrawn
    /// twice.
    /// </summary>
    public bool showAssert
    {
        get
        {
            return ((filter & FilterType.Assert) != 0);
        }
        set
        {
            SetFilter(FilterType.Assert, value);
            if (toggleAssert != null)
            {
                toggleAssert.isOn = value;
            }
        }
    }

    public bool showError
    {
        get
        {
            return ((filter & FilterType.Error) != 0);
        }
        set
        {
            SetFilter(FilterType.Error, value);
            if (toggleError != null)
            {
                toggleError.isOn = value;
            }
        }
    }

    public bool showException
    {
        get
        {
            return ((filter & FilterType.Exception) != 0);
        }
        set
        {
            SetFilter(FilterType.Exception, value);
            if (toggleException != null)
            {
                toggleException.isOn = value;
            }
        }
    }

    public bool showLog
    {
        get
        {
            return ((filter & FilterType.Log) != 0);
        }
        set
        {
            SetFilter(FilterType.Log, value);
            if (toggleLog != null)
            {
                toggleLog.isOn = value;
            }
        }
    }

    public bool showWarning
    {
        get
        {
            return ((filter & FilterType.Warning) != 0);
        }
        set
        {
            SetFilter(FilterType.Warning, value);
            if (toggleWarning != null)
            {
                toggleWarning.isOn = value;
            }
        }
    }

    void SetFilter(FilterType type, bool active)
    {
        bool invalidation = false;
        // Parsed as ((filter & type) == type) != active, so this is true only when the requested
        // state differs from the current one. Example: filter = Error|Log (0xA), type = Warning
        // (0x10), active = true gives false != true, so the list is redrawn.
        if ((filter & type) == type != active)
        {
            invalidation = true;
        }

        if (active)
        {
            filter |= type;
        }
        else
        {
            filter = filter & (~type);
        }

        if (invalidation)
        {
            InitLogs();
        }
    }

    /// <summary>
    /// Each toggle takes its state from the filter before its listener is added, so this first
    /// assignment does not route back into SetFilter.
    /// </summary>
    void Start()
    {
        ReserveTexts(reserve);

        if (toggleAssert != null)
        {
            toggleAssert.isOn = showAssert;
            toggleAssert.onValueChanged.AddListener(SetToggleAssert);
        }

        if (toggleError != null)
        {
            toggleError.isOn = showError;
            toggleError.onValueChanged.AddListener(SetToggleError);
        }

        if (toggleException != null)
        {
            toggleException.isOn = showException;
            toggleException.onValueChanged.AddListener(SetToggleException);
        }

        if (toggleLog != null)
        {
            toggleLog.isOn = showLog;
            toggleLog.onValueChanged.AddListener(SetToggleLog);
        }

        if (toggleWarning != null)
        {
            toggleWarning.isOn = showWarning;
            toggleWarning.onValueChanged.AddListener(SetToggleWarning);
        }
    }

    void ReserveTexts(int count)
    {
        for (int i = 0; i < count; i++)
        {
            // The clone is created under the template's parent, then moved under this object with
            // worldPositionStays false so it takes local layout. It stays inactive until InitLogs
            // shows it.
            GameObject inst = GameObject.Instantiate(obj, obj.transform.parent);
            inst.transform.SetParent(transform, false);
            inst.SetActive(false);

            TextMeshProUGUI txt = inst.GetComponent<TextMeshProUGUI>();
            reserved.Add(txt);
        }
    }

    public void SetToggleAssert(bool active)    { showAssert = active; }
    public void SetToggleError(bool active)     { showError = active; }
    public void SetToggleException(bool active) { showException = active; }
    public void SetToggleLog(bool active)       { showLog = active; }
    public void SetToggleWarning(bool active)   { showWarning = active; }

    /// <summary>
    /// The first instance to wake starts collecting, so history builds up from that point even
    /// while no list is enabled.
    /// </summary>
    void Awake()
    {
        if( ms_initialized == false)
        {
            Initialize();
        }
    }

    /// <summary>
    /// Runs for every log message while subscribed. It is subscribed in Awake, before the instance
    /// handler in OnEnable, so the new entry is already in the list when the redraw runs.
    /// </summary>
    static void LogMessageCollect(string condition, string stackTrace, LogType type)
    {
        debug_logs.Add(new LogData(condition, stackTrace, type));
        if (debug_logs.Count > 200)
        {
            debug_logs.PopFront();
        }
    }

    /// <summary>
    /// Redraws at once so messages logged while the list was disabled are shown.
    /// </summary>
    private void OnEnable()
    {
        Application.logMessageReceived += Application_logMessageReceived;
        InitLogs();
    }

    private void OnDisable()
    {
        Application.logMessageReceived -= Application_logMessageReceived;
    }

    private void Application_logMessageReceived(string condition, string stackTrace, LogType type)
    {
        InitLogs();
    }

    void InitLogs()
    {
        int dif = debug_logs.Count - reserved.Count;
        if (dif > 0)
        {
            ReserveTexts(dif);
        }

        for (int i = 0; i < reserved.Count; i++)
        {
            TextMeshProUGUI txt = reserved[i];

            if (debug_logs.Count <= i)
            {
                txt.gameObject.SetActive(false);
                continue;
            }

            LogData data = debug_logs[i];

            string str = string.Empty;
            bool invalid = false;

            // The colour is set before the filter check; a filtered line is hidden anyway.
            switch (data.type)
            {
                case LogType.Assert:
                    str = "[Assert] ";
                    invalid = !showAssert;
                    txt.color = Color.magenta;
                    break;

                case LogType.Error:
                    str = "[Error] ";
                    invalid = !showError;
                    txt.color = Color.red;
                    break;

                case LogType.Exception:
                    str = "[Exception] ";
                    invalid = !showException;
                    txt.color = Color.red;
                    break;

                case LogType.Log:
                    str = "[Log] ";
                    invalid = !showLog;
                    txt.color = Color.white;
                    break;

                case LogType.Warning:
                    str = "[Warning] ";
                    invalid = !showWarning;
                    txt.color = Color.yellow;
                    break;
            }

            if (invalid)
            {
                txt.gameObject.SetActive(false);
                continue;
            }

            str += data.condition;
            // Only exceptions show their stack trace, on the line after the message.
            if (data.type == LogType.Exception)
            {
                str += "\n";
                str += data.stack;
            }

            txt.text = str;
            txt.gameObject.SetActive(true);
        }
    }
}
