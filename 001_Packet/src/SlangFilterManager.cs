/*
 * Masks slang in nicknames and chat text. The constructor builds one filter per target other than
 * All. Loading JSON routes each word to every filter whose target matches, so words tagged All
 * reach both. A filter masks the whole text when it exactly matches a full-match word; otherwise
 * it hands the text to a partial-match filter. RemoveSlang picks the filter for the text type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using System.ComponentModel;

public class SlangFilterManager
{
    public enum TextType
    {
        Nickname,
        Chat,
    }

    public SlangFilterManager()
    {
        foreach (Target target in System.Enum.GetValues(typeof(Target)))
        {
            if (target == Target.All)
            {
                continue;
            }

            // Nickname and Chat each get one filter; All serves only as a word tag.
            m_filters.Add(new Filter() { Target = target });
        }
    }

    private List<Filter> m_filters = new List<Filter>();

    private enum MatchType
    {
        Full = 1,
        Partial = 2,
    }

    private enum Target
    {
        All = 1,
        Nickname = 2,
        Chat = 3,
    }

    [System.Serializable]
    private class SlangData
    {
        public string text;

        /// <summary>
        /// Missing fields in the JSON fall back to All and Partial through the field initializers.
        /// </summary>
        [DefaultValue(Target.All)]
        public Target target = Target.All;

        [DefaultValue(MatchType.Partial)]
        public MatchType match_type = MatchType.Partial;
    }

    [System.Serializable]
    private class SlangContainer
    {
        public List<SlangData> words = new List<SlangData>();
    }

    /// <summary>
    /// Loaded words are added to those already held, so calling either loader again accumulates
    /// words.
    /// </summary>
    public bool Load(string path)
    {
        using (System.IO.StreamReader file = System.IO.File.OpenText(path))
        {
            JsonSerializer serializer = new JsonSerializer();
            SlangContainer container = (SlangContainer)serializer.Deserialize(file, typeof(SlangContainer));
            SetData(container);
        }


        return false;
    }

    public bool LoadJson(string json)
    {
        JsonSerializer serializer = new JsonSerializer();
        SlangContainer container = JsonConvert.DeserializeObject<SlangContainer>(json);

        SetData(container);

        return false;
    }

    private void SetData(SlangContainer container)
    {
        foreach (SlangData word in container.words)
        {
            // A word tagged All matches both filters; a Nickname or Chat word reaches only its own
            // filter.
            m_filters.FindAll((Filter r) => r.CanFilter(word.target)).ForEach( (Filter r) => {
                r.AddSlangData(word);
            });
        }
    }

    private class Filter
    {
        public Target Target { get; set; }
        private NodeBasedSlangFilter PartialFilter = new NodeBasedSlangFilter();
        private HashSet<string> FullMatchList = new HashSet<string>();

        public bool CanFilter(Target target)
        {
            return (target == Target.All || target == Target) ? true : false;
        }

        public void AddSlangData(SlangData data)
        {
            // The repeated check keeps direct calls from adding words meant for the other target.
            if (!CanFilter(data.target))
                return;

            switch (data.match_type)
            {
                case MatchType.Full:
                    FullMatchList.Add(data.text);
                    break;

                case MatchType.Partial:
                    PartialFilter.AddSlang(data.text);
                    break;
            }
            
        }

        /// <summary>
        /// A full match is exact and case-sensitive, since the HashSet uses default string
        /// equality. "abc" becomes "***" only when the whole text is listed.
        /// </summary>
        public string DoFilter(string text)
        {
            if (FullMatchList.Contains(text))
            {
                return new string('*', text.Length);
            }

            return PartialFilter.Filter(text);
        }
    }

    private Target ConvertTextTypeToTarget(TextType type)
    {
        switch(type)
        {
            // Any unlisted text type falls back to the chat filter.
            default:
            case TextType.Chat: return Target.Chat;
            case TextType.Nickname: return Target.Nickname;
        }
    }

    private Filter GetFilter(TextType type)
    {
        return m_filters.Find((Filter r) => r.Target == ConvertTextTypeToTarget(type));
    }

    public string RemoveSlang(string text, TextType type)
    {
        Filter filter = GetFilter(type);
        if (filter == null)
        {
            return text;
        }

        return filter.DoFilter(text);
    }
}
