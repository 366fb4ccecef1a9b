/*
 * Offers static shortcuts that forward to GUI_MessageBox with a fixed category: Normal for
 * MessageBox, TopDown for TopDownMessageBox and Achievement for AchievementMessageBox. Normal
 * boxes take an optional item and pass a null icon, while TopDown and Achievement boxes take an
 * optional sprite icon. Yes/No and OK/Cancel boxes default the timer to -1, and the achievement
 * box defaults it to 5. Every CloseCurrent calls the same GUI_MessageBox.Hide, whatever the
 * category of the box on screen.
 */
using System;

namespace Starter.API.UI
{
    public static class MessageBox
    {
        public static void ShowYesNo(string title, string desc, Action onYes, Action onNo = null,
            bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, ItemSimple item = null)
        {
            GUI_MessageBox.ShowYesNo(GUI_MessageBox.Category.Normal, title, desc, onYes, onNo, null, showClose, noMoreText, onNoMore, timer, onTimeOut, item);
        }

        public static void ShowOK(string title, string desc, Action onOK = null,
            bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, ItemSimple item = null)
        {
            GUI_MessageBox.ShowOk(GUI_MessageBox.Category.Normal, title, desc, onOK, null, showClose, noMoreText, onNoMore, timer, onTimeOut, item);
        }

        public static void ShowOKCancel(string title, string desc, Action onOK, Action onCancel = null,
            bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null, ItemSimple item = null)
        {
            GUI_MessageBox.ShowOKCancel(GUI_MessageBox.Category.Normal, title, desc, onOK, onCancel, null, showClose, noMoreText, onNoMore, timer, onTimeOut);
        }

        public static void CloseCurrent()
        {
            GUI_MessageBox.Hide();
        }
    }

    public static class TopDownMessageBox
    {
        public static void ShowYesNo(string title, string desc, Action onYes, Action onNo = null,
            UnityEngine.Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null)
        {
            GUI_MessageBox.ShowYesNo(GUI_MessageBox.Category.TopDown, title, desc, onYes, onNo, icon, showClose, noMoreText, onNoMore, timer, onTimeOut);
        }

        public static void ShowOK(string title, string desc, Action onOK = null,
            UnityEngine.Sprite icon = null, bool showClose = false)
        {
            // Only title, text, callback, icon and close flag are forwarded; this OK box has no
            // timer or no-more options.
            GUI_MessageBox.ShowOk(GUI_MessageBox.Category.TopDown, title, desc, onOK, icon, showClose);
        }

        public static void ShowOKCancel(string title, string desc, Action onOK, Action onCancel = null,
            UnityEngine.Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = -1, Action onTimeOut = null)
        {
            GUI_MessageBox.ShowOKCancel(GUI_MessageBox.Category.TopDown, title, desc, onOK, onCancel, icon, showClose, noMoreText, onNoMore, timer, onTimeOut, false);
        }

        public static void CloseCurrent()
        {
            GUI_MessageBox.Hide();
        }
    }

    public static class AchievementMessageBox
    {
        /// <summary>
        /// Stays up for timer seconds, 5 by default; blockInput defaults to false.
        /// </summary>
        public static void ShowForFewSecend(string title, string desc, Action onOK = null,
            UnityEngine.Sprite icon = null, bool showClose = false, string noMoreText = null, Action onNoMore = null, int timer = 5, bool blockInput = false)
        {
            GUI_MessageBox.ShowForFewSecend(GUI_MessageBox.Category.Achievement, title, desc, onOK, icon, showClose, noMoreText, onNoMore, timer, blockInput);
        }

        public static void CloseCurrent()
        {
            GUI_MessageBox.Hide();
        }
    }
}
