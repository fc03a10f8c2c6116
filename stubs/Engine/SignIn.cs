// Stand-ins for the sign-in services that the game calls through its helpers: Facebook, Google
// Play Games (GPGS) and Game Center. No service is reached: the result of the next sign-in (a
// token, or empty for a cancelled one) is set beforehand by whoever runs the stand-in, and a
// profile picture is a blank placeholder sprite. Results arrive on a later frame, as the
// services' callbacks do.
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

public static class FacebookHelper
{
    /// <summary>Stand-in only: the access token the next sign-in gives, empty for a cancelled one.</summary>
    public static string NextSignInResult = "";

    public static UniRx.IObservable<string> AuthenticateFacebook() => SignIn.Later(NextSignInResult);

    public static UniRx.IObservable<Sprite> GetProfilePicture(string facebookUserId)
    {
        var texture = new Texture2D(50, 50) { name = facebookUserId };
        return SignIn.Later(Sprite.Create(texture, new Rect(0, 0, 50, 50), new Vector2(0.5f, 0.5f)));
    }
}

public static class GPGS
{
    /// <summary>Stand-in only: the id token the next sign-in gives, empty for a cancelled one.</summary>
    public static string NextSignInResult = "";

    public static UniRx.IObservable<string> LoginAsObservable() => SignIn.Later(NextSignInResult);
}

public static class GameCenter
{
    /// <summary>Stand-in only: the token the next sign-in gives, empty for a cancelled one.</summary>
    public static string NextSignInResult = "";

    public static UniRx.IObservable<string> LoginAsObservable() => SignIn.Later(NextSignInResult);
}

internal static class SignIn
{
    /// <summary>Emits the value once, at the next frame step, then completes.</summary>
    internal static UniRx.IObservable<T> Later<T>(T value) => UniRx.Observable.AsUniRx(Rx.Return(value, StandInHostLoop.MainThread));
}
