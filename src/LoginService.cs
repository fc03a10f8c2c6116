using System;
using MassiveMessages;
using UniRx;
using UnityEngine;

/// <summary>
/// Logs the game in with the sign-in token saved by the last Facebook, Google or Game Center
/// sign-in, else as a guest. A refusal is emitted on OnMassiveLoginError.
/// </summary>
public class LoginService
{
    private readonly GameServer gameServer;
    private readonly Subject<Exception> loginErrors = new Subject<Exception>();

    public LoginService(GameServer gameServer)
    {
        this.gameServer = gameServer;
    }

    public UniRx.IObservable<Exception> OnMassiveLoginError => loginErrors;

    /// <summary>Emits the response of an accepted login, then completes.</summary>
    public UniRx.IObservable<LoginResponse> Login()
    {
        var request = new LoginRequest { LoginType = LoginType.Guest };
        if (PlayerPrefs.HasKey("FacebookAccessToken"))
            request = new LoginRequest { LoginType = LoginType.Facebook, Token = PlayerPrefs.GetString("FacebookAccessToken") };
        else if (PlayerPrefs.HasKey("GoogleId"))
            request = new LoginRequest { LoginType = LoginType.Google, Token = PlayerPrefs.GetString("GoogleId") };
        else if (PlayerPrefs.HasKey("GameCenterId"))
            request = new LoginRequest { LoginType = LoginType.Apple, Token = PlayerPrefs.GetString("GameCenterId") };

        var loggedIn = new Subject<LoginResponse>();
        gameServer.Request<LoginResponse>(request).Subscribe(response =>
        {
            if (response.Error == LoginError.Success)
                loggedIn.OnNext(response);
            else
                loginErrors.OnNext(new MassiveLoginException(response.Error));
        }, loggedIn.OnCompleted);
        return loggedIn;
    }
}
