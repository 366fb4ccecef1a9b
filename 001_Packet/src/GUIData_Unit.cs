/*
 * Holds one Unit for UI widgets and keeps its UnitDestroyed subscription in step with the
 * reference, so a destroyed unit clears itself out and listeners are told through OnChanged.
 */
using UniRx;
/// <summary>
/// Unit 정보를 전달하기 위한 스크립트. Unit정보가 바뀌면 OnChanged 이벤트 발생
/// </summary>
public class GUIData_Unit : UnityEngine.MonoBehaviour
{
    public event System.Action OnChanged;

    private Unit m_target;

    public Unit Target
    {
        get { return m_target; }
        // The handler moves from the old unit to the new one first. OnChanged then fires on every
        // assignment, including the same unit or null.
        set
        {
            if(m_target != null)
            {
                m_target.UnitDestroyed -= M_target_UnitDestroyed;
            }
            m_target = value;
            if (m_target != null)
                m_target.UnitDestroyed += M_target_UnitDestroyed;
            if (OnChanged != null)
                OnChanged();
        }
    }
    /// <summary>
    /// Clearing the target here unsubscribes from a unit that may outlive this component.
    /// </summary>
    private void OnDestroy()
    {
        Target = null;
    }

    /// <summary>
    /// Clearing the target also removes this handler and notifies listeners, with Target now null.
    /// </summary>
    private void M_target_UnitDestroyed(Unit unit)
    {
        Target = null;
    }
}
