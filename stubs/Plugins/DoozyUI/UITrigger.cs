// Stand-in for DoozyUI's UITrigger (stubs/, not the package's code): a scene's listener that runs its event when the game event of its name is sent.
using UnityEngine;
using UnityEngine.Events;

namespace DoozyUI
{
    public class UITrigger : MonoBehaviour
    {
        public string gameEvent = "";
        public UnityEvent onTriggerEvent = new UnityEvent();

        void OnEnable() { UIManager.OnGameEventMessage += OnGameEvent; }
        void OnDisable() { UIManager.OnGameEventMessage -= OnGameEvent; }

        void OnGameEvent(string message)
        {
            if (message == gameEvent) onTriggerEvent.Invoke();
        }
    }
}
