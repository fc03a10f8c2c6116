using System;
using MassiveMessages;

/// <summary>The server refused a login; LoginError says why.</summary>
public class MassiveLoginException : Exception
{
    public MassiveLoginException(LoginError loginError) : base("Login refused: " + loginError)
    {
        LoginError = loginError;
    }

    public LoginError LoginError { get; }
}
