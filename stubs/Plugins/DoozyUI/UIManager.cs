// Stand-in for DoozyUI (stubs/, not the package's code): game events, named UI elements shown and hidden at once (no animation), buttons.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DoozyUI
{
    public static class UIManager
    {
        /// <summary>Every listener gets each game event sent by SendGameEvent.</summary>
        public static event Action<string> OnGameEventMessage;

        /// <summary>The camera of the first canvas that renders through one, else the main camera.</summary>
        public static Camera GetUICamera
        {
            get
            {
                foreach (Canvas canvas in UnityEngine.Object.FindObjectsOfType<Canvas>())
                    if (canvas.worldCamera != null) return canvas.worldCamera;
                return Camera.main;
            }
        }

        public static void SendGameEvent(string gameEvent)
        {
            Debug.Log("[UI game event] " + gameEvent);
            if (OnGameEventMessage != null) OnGameEventMessage(gameEvent);
        }

        /// <summary>Every element of that name in the loaded scenes, hidden ones included.</summary>
        public static List<UIElement> GetUiElements(string elementName)
        {
            return new List<UIElement>(UnityEngine.Object.FindObjectsOfType<UIElement>(true)).FindAll(e => e.elementName == elementName);
        }

        public static void ShowUiElement(string elementName)
        {
            GetUiElements(elementName).ForEach(e => e.Show(false));
        }

        public static void HideUiElement(string elementName)
        {
            GetUiElements(elementName).ForEach(e => e.Hide(false));
        }

        public static List<string> GetVisibleUIElementElementNames()
        {
            List<string> names = new List<string>();
            foreach (UIElement e in UnityEngine.Object.FindObjectsOfType<UIElement>(true))
                if (e.isVisible && !names.Contains(e.elementName)) names.Add(e.elementName);
            return names;
        }

        /// <summary>A button click hides and shows the named elements, then sends its game events.</summary>
        public static void SendButtonClick(string buttonName, bool addToNavigationHistory, bool backButton,
            List<string> showElements, List<string> hideElements, List<string> gameEvents, string sceneToLoad)
        {
            if (hideElements != null) hideElements.ForEach(HideUiElement);
            if (showElements != null) showElements.ForEach(ShowUiElement);
            if (gameEvents != null) gameEvents.ForEach(SendGameEvent);
        }
    }

    public class UIElement : MonoBehaviour
    {
        public string elementName = "";
        bool m_Hidden;

        /// <summary>Shown and active in the hierarchy.</summary>
        public bool isVisible { get { return !m_Hidden && gameObject.activeInHierarchy; } }

        public void Show(bool instantAction = false)
        {
            m_Hidden = false;
            gameObject.SetActive(true);
        }

        public void Hide(bool instantAction = false, bool shouldDisable = true)
        {
            m_Hidden = true;
            if (shouldDisable) gameObject.SetActive(false);
        }

        /// <summary>Hiding has no animation, so an element is never in the middle of hiding.</summary>
        public bool IsHiding() { return false; }
        public void ReplayInAnimations() { }
    }

    public class UIButton : MonoBehaviour
    {
        public string buttonName = "";
        public List<string> showElements = new List<string>();
        public List<string> hideElements = new List<string>();
        public List<string> gameEvents = new List<string>();

        public void ExecuteButtonClick()
        {
            UIManager.SendButtonClick(buttonName, true, false, showElements, hideElements, gameEvents, null);
        }
    }

    public static class UIAnimator
    {
        /// <summary>Set by the game to play the UI's sound clips its own way.</summary>
        public static Action<AudioClip, Vector3> PlayClipAt_Custom;
    }
}
