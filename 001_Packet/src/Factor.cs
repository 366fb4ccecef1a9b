using UnityEngine;

/// <summary>
/// Game-wide combat factors. Loaded from Resources "Factor" when present; otherwise the defaults
/// below, which leave the attribute multipliers to the stats alone.
/// </summary>
public class Factor : ScriptableObject
{
    private static Factor _instance;

    public static Factor instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = Resources.Load<Factor>("Factor");
                if (_instance == null)
                    _instance = CreateInstance<Factor>();
            }
            return _instance;
        }
    }

    /// <summary>Base damage multiplier when the attacker's attribute wins.</summary>
    public float attributePowerRatio = 1f;
    /// <summary>Base damage multiplier when the attacker's attribute loses.</summary>
    public float invAttributePowerRatio = 1f;
}
