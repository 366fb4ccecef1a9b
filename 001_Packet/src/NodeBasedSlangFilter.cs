using System.Collections.Generic;
using System.Text;

/// <summary>
/// Masks every occurrence of the added words inside a text with '*', one per character. The
/// words are kept in a tree of characters, so each position of the text is matched in one walk;
/// the longest word starting at a position wins.
/// </summary>
public class NodeBasedSlangFilter
{
    class Node
    {
        public Dictionary<char, Node> children = new Dictionary<char, Node>();
        public bool end;
    }

    readonly Node m_root = new Node();

    public void AddSlang(string slang)
    {
        if (string.IsNullOrEmpty(slang))
            return;
        var node = m_root;
        foreach (var c in slang)
        {
            Node next;
            if (!node.children.TryGetValue(c, out next))
            {
                next = new Node();
                node.children.Add(c, next);
            }
            node = next;
        }
        node.end = true;
    }

    public string Filter(string text)
    {
        if (string.IsNullOrEmpty(text))
            return text;
        var result = new StringBuilder(text);
        for (int start = 0; start < text.Length; start++)
        {
            var node = m_root;
            int matched = 0;
            for (int i = start; i < text.Length && node.children.TryGetValue(text[i], out node); i++)
            {
                if (node.end)
                    matched = i - start + 1;
            }
            for (int i = 0; i < matched; i++)
                result[start + i] = '*';
        }
        return result.ToString();
    }
}
