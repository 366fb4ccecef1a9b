using UnityEngine;

#if UNITY_ANDROID

public class ClipboardManager
{
    static IBoard _board;
    static IBoard board
    {
        get
        {
            if (_board == null)
            {
                _board = new AndroidBoard();
            }
            return _board;
        }
    }

    public static void SetText(string str)
    {
        board.SetText(str);
    }

    public static string GetText()
    {
        return board.GetText();
    }
}

#else

public class ClipboardManager
{
    static IBoard _board;
    static IBoard board
    {
        get
        {
            if (_board == null)
            {
                _board = new EditorBoard();
            }
            return _board;
        }
    }

    public static void SetText(string str)
    {
        board.SetText(str);
    }

    public static string GetText()
    {
        return board.GetText();
    }
}

#endif

class EditorBoard : IBoard
{
    public void SetText(string str)
    {
        GUIUtility.systemCopyBuffer = str;
    }

    public string GetText() 
    {
        return GUIUtility.systemCopyBuffer;
    }
}
