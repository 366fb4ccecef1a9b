/*
 * Stores serialized name/value parameters on a GameObject for localization lookups. Setting a
 * value updates the first entry with that name or appends a new one, then by default has this
 * object's Localize component re-localize with true.
 */
using UnityEngine;

namespace I2.Loc
{
	public class TermsPopup : UnityEngine.PropertyAttribute
	{
	}

	public class LocalizationParamsManager : MonoBehaviour, ILocalizationParamsManager
	{
		[System.Serializable]
		public struct ParamValue
		{
			public string Name;
			public string Value;
		}

		[UnityEngine.SerializeField]
		public System.Collections.Generic.List<ParamValue> _Params = new System.Collections.Generic.List<ParamValue>();

		#region Interface Functions

		public string GetParameterValue(string ParamName)
		{
			if (_Params != null)
			{
				for (int i = 0, imax = _Params.Count; i < imax; ++i)
				{
					if (_Params[i].Name == ParamName)
						return _Params[i].Value;
				}
			}
			return null;
		}

		public void SetParameterValue(string ParamName, string ParamValue, bool localize = true)
		{
			bool found = false;
			for (int i = 0, imax = _Params.Count; i < imax; ++i)
			{
				if (_Params[i].Name == ParamName)
				{
					// ParamValue is a struct, so the element is copied, changed and written back
					// into the list.
					LocalizationParamsManager.ParamValue p = _Params[i];
					p.Value = ParamValue;
					_Params[i] = p;
					found = true;
					break;
				}
			}

			if (!found)
			{
				_Params.Add(new LocalizationParamsManager.ParamValue { Name = ParamName, Value = ParamValue });
			}

			// Passing false lets callers set several parameters before a single OnLocalize call.
			if (localize)
				OnLocalize();
		}

		public void OnLocalize()
		{
			// Nothing happens when this GameObject has no Localize component.
			Localize loc = GetComponent<Localize>();
			if (loc != null)
			{
				loc.OnLocalize(true);
			}
		}
		#endregion
	}
}
