/*
 * Shows a prompt to sign in again when the login service reports a social sign-in failure, and
 * lets the player retry or back out. Start subscribes to the login service's error stream. For a
 * MassiveLoginException carrying one of three platform errors, the handler fills the title and
 * body with localized text, stores the error in loginError and activates root.
 * OnReauthenticateClicked uses the stored error to choose a platform login, saves a non-empty
 * token to PlayerPrefs and raises the change-scene event with "Splash". OnDestroy disposes the
 * subscription.
 */
using MassiveMessages;
using System;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ConnectPlatformReauthenticationUI : MonoBehaviour
{
    [SerializeField]
    GameObject root = null;

    [SerializeField]
    GameEventString gameEventChangeScene = null;

    [SerializeField]
    TextMeshProUGUI textTitle = null;

    [SerializeField]
    TextMeshProUGUI textContent = null;

    /// <summary>
    /// Holds the error-stream subscription made in Start so OnDestroy can end it; it stays null if
    /// Start never ran.
    /// </summary>
    IDisposable disposable;
    /// <summary>
    /// Tells which platform failed; only the error handler sets it, and OnReauthenticateClicked
    /// reads it to choose a login flow.
    /// </summary>
    LoginError loginError;

    void Awake()
    {
    }

    void Start()
    {
        GameServer gameServer = GameServer.Instance;
        LoginService loginService = gameServer.GetLoginService();

        disposable = loginService.OnMassiveLoginError.Subscribe(error =>
         {
             // Other error types and unlisted LoginError values are ignored, which leaves the
             // panel hidden and loginError unchanged.
             if (error is MassiveLoginException)
             {
                 MassiveLoginException exception = error as MassiveLoginException;

                 switch (exception.LoginError)
                 {
                     case LoginError.InvalidFacebookAccessToken:
                         textTitle.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.title_social_reauthenticate_facebook));
                         textContent.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.social_reauthenticate_facebook));
                         loginError = exception.LoginError;

                         root.SetActive(true);

                         break;
                     case LoginError.InvalidGoogleIdToken:
                         textTitle.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.title_social_reauthenticate_google));
                         textContent.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.social_reauthenticate_google));
                         loginError = exception.LoginError;

                         root.SetActive(true);

                         break;
                     case LoginError.AppleVerificationFailed:
                         textTitle.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.title_social_reauthenticate_apple));
                         textContent.SetText(LocalizationEditor.LEManager.Get(LocalizationEditor.LEKeys.social_reauthenticate_apple));
                         loginError = exception.LoginError;

                         root.SetActive(true);

                         break;
                 }
             }
         });
    }

    void OnDestroy()
    {
        if (disposable != null)
        {
            disposable.Dispose();
        }
    }

    public void OnReauthenticateClicked()
    {
        switch (loginError)
        {
            case LoginError.InvalidFacebookAccessToken:
                FacebookHelper.AuthenticateFacebook()
                .Subscribe(accessToken =>
                {
                    // A null or empty token gives nothing usable, so nothing is stored and no
                    // scene event is raised.
                    if (string.IsNullOrEmpty(accessToken)) return;

                    PlayerPrefs.SetString("FacebookAccessToken", accessToken);
                    PlayerPrefs.Save();

                    gameEventChangeScene.Raise("Splash");
                });

                break;
            case LoginError.InvalidGoogleIdToken:
                GPGS.LoginAsObservable()
                .Subscribe(accessToken =>
                {
                    if (string.IsNullOrEmpty(accessToken)) return;

                    PlayerPrefs.SetString("GoogleId", accessToken);
                    PlayerPrefs.Save();

                    gameEventChangeScene.Raise("Splash");
                });

                break;
            case LoginError.AppleVerificationFailed:
                GameCenter.LoginAsObservable()
                .Subscribe(accessToken =>
                {
                    if (string.IsNullOrEmpty(accessToken)) return;

                    PlayerPrefs.SetString("GameCenterId", accessToken);
                    PlayerPrefs.Save();

                    gameEventChangeScene.Raise("Splash");
                });

                break;
        }

        // This is reset right after the login starts, not when it finishes. UnknownError matches
        // no case above, so a second click before another error arrives starts nothing.
        loginError = LoginError.UnknownError;
    }

    /// <summary>
    /// Raises the same "Splash" event as a successful sign-in, but stores no token.
    /// </summary>
    public void OnCancelClicked()
    {
        gameEventChangeScene.Raise("Splash");
    }
}
