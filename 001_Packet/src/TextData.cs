/*
 * Defines a serializable text field whose Value is resolved by its type. The type selects the raw
 * string, a localization lookup, a remote config string with an empty default, or a VersionManager
 * string, and an implicit conversion yields that Value as a string. The attribute classes carry no
 * data and only mark fields, as PlatformData.text is marked with TextData_Child.
 */
using I2.Loc;
using System.Collections.Generic;
using Starter.Config;
using UnityEngine;

public class TextData_NormalAttribute : PropertyAttribute {
    public TextData_NormalAttribute () {
    }
}

public class TextData_LocalizeAttribute : PropertyAttribute {
    public TextData_LocalizeAttribute () {
    }
}

public class TextData_RemoteConfigAttribute : PropertyAttribute {
    public TextData_RemoteConfigAttribute () {
    }
}

public class TextData_VersionAttribute : PropertyAttribute {
    public TextData_VersionAttribute () {
    }
}

public class TextData_ChildAttribute : PropertyAttribute {
    public TextData_ChildAttribute() {
    }
}

[System.Serializable]
public class TextData {
    // 일반, 현지화, 리모트컨피그
    public enum Type {
        Normal,
        Localize,
        RemoteConfig,
        Version,
    }

    public Type type;
    public bool platformCustom;
    [SerializeField]
    string text;
    [SerializeField]
    List<PlatformData> platformDatas;

    [System.Serializable]
    public class PlatformData {
        public RuntimePlatform platform = RuntimePlatform.Android;
        [TextData_Child]
        public TextData text;
    }

    public string Value {
        get {
            switch (type) {
            case Type.Normal:
                return text;
            case Type.Localize:
                return ScriptLocalization.Get(text);
            case Type.RemoteConfig:
                return RemoteConfig.GetString(text, string.Empty);
            case Type.Version:
                return VersionManager.GetString(text);
            }
            // Reached only for a Type value outside the enum members, which falls back to the raw
            // text.
            return text;
        }
    }

    public static implicit operator string (TextData data) {
        // A null TextData throws here, since Value is read without a check.
        return data.Value;
    }
}
