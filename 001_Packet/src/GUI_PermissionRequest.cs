/*
 * Checks and requests a set of Android runtime permissions and reports the outcome through
 * UnityEvents. OnEnable reports the current state. Request either asks the system or, after a
 * request has already been made and further asking is blocked, opens the app's settings page. The
 * callback fires granted or denied. On resume from pause, a full grant is reported again, which
 * covers returning from the settings page.
 */
using System.Linq;
using SA.Android.App;
using UnityEngine;

using SA.Android.Content;
using SA.Android.Manifest;
using SA.Android.SupportV4.App;
using UnityEngine.Events;
using SA.Android.Utilities;

public class GUI_PermissionRequest : MonoBehaviour
{
    public AMM_ManifestPermission[] Permissions;

    public UnityEvent OnPermissionGranted;
    public UnityEvent OnPermissionDenied;

    public UnityEvent OnDontAskAgainChecked;
    public UnityEvent OnDontAskAgainNotChecked;

    /// <summary>
    /// Set in Start and cleared by the first permission callback; before any request, Android
    /// reports no rationale, which would otherwise look like "don't ask again".
    /// </summary>
    private bool IsFirstRequest { get; set; }

    private bool IsAllGranted
    {
        get
        {
            // True when no listed permission is denied; an empty array counts as all granted.
            return !Permissions.Any(r => AN_ActivityCompat.CheckSelfPermission(r) == SA.Android.AndroidPermissionResult.DENIED);
        }
    }

    private bool IsDontAskAgainChecked
    {
        get
        {
            // Depends only on CAMERA and RECORD_AUDIO, not on the Permissions array: false only
            // when a rationale should be shown for both.
            return !(AN_ActivityCompat.ShouldShowRequestPermissionRationale(AMM_ManifestPermission.CAMERA) &&
                   AN_ActivityCompat.ShouldShowRequestPermissionRationale(AMM_ManifestPermission.RECORD_AUDIO));
        }
    }


    void Start()
    {
        IsFirstRequest = true;
    }

    private void OnEnable()
    {
        if (IsAllGranted)
        {
            Debug.Log("All permissions are granted.");
            OnPermissionGranted.Invoke();
        }
        else
        {
            Debug.Log("There is denied permission.");
            OnPermissionDenied.Invoke();

            if (IsDontAskAgainChecked)
            {
                Debug.Log("Don't ask again checked by user.");
                OnDontAskAgainChecked.Invoke();
            }
            else
            {
                Debug.Log("Permission can be requested.");
                OnDontAskAgainNotChecked.Invoke();
            }
        }
    }

    private void OnDisable()
    {
        AN_JavaBridge.ClearJavaClass();
    }

    public void Request()
    {
        // Opens settings only after at least one request has completed in this session and asking
        // is blocked.
        if (IsDontAskAgainChecked && !IsFirstRequest)
        {
            // 설정이 잠금
            SendToApplicationSettingScreen();
        }
        else
        {
            // 권한 요청
            AN_ActivityCompat.RequestPermissions(Permissions, PermissionCallback);
        }
    }

    private void PermissionCallback(AN_PermissionsRequestResult result)
    {
        IsFirstRequest = false;

        // A single denied entry makes the whole result denied.
        if (result.GrantResults.Exists(r => r.GrantResult == SA.Android.AndroidPermissionResult.DENIED))
        {
            OnPermissionDenied.Invoke();
        }
        else
        {
            OnPermissionGranted.Invoke();
        }
    }

    private static void SendToApplicationSettingScreen()
    {
        const string EXTRA_PKG_KEY = "android.settings.APPLICATION_DETAILS_SETTINGS";
        // The "package:" URI with the app identifier targets this app's details page in system
        // settings.
        var uri = new System.Uri("package:" + Application.identifier);
        var intent = new AN_Intent(EXTRA_PKG_KEY, uri);

        AN_MainActivity.Instance.StartActivity(intent);
    }

    private void OnApplicationPause(bool pause)
    {
        // Only resumes are checked, and only a full grant is reported.
        if (pause) return;

        if (IsAllGranted)
        {
            this.OnPermissionGranted.Invoke();
        }
    }
}
