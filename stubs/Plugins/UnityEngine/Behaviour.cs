// Stand-in for the engine's Behaviour (stubs/, not the engine's code).
namespace UnityEngine
{
    public partial class Behaviour : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                var mono = this as MonoBehaviour;
                if (mono != null) EngineLoop.RefreshEnabled(mono);
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_Enabled && !m_Destroyed && m_GameObject != null && m_GameObject.activeInHierarchy; }
        }
    }
}
