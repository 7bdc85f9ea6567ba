// Stand-in for the Android Native plug-in's Google Play Games sign-in (GooglePlayConnection,
// GooglePlayManager, GooglePlayConnectionResult, GooglePlayerTemplate, GP_ConnectionResultCode).
// There is no Play services here: a connect answers SIGN_IN_REQUIRED, so the player is never
// signed in.
using System;

public enum GP_ConnectionResultCode
{
    SUCCESS = 0,
    SIGN_IN_REQUIRED = 4,
    CANCELED = 13
}

public class GooglePlayConnectionResult
{
    public GP_ConnectionResultCode code = GP_ConnectionResultCode.SIGN_IN_REQUIRED;

    public bool IsSuccess { get { return code == GP_ConnectionResultCode.SUCCESS; } }
}

public class GooglePlayerTemplate
{
    public string playerId = string.Empty;
    public string name = string.Empty;
}

public class GooglePlayConnection : SA_Singleton<GooglePlayConnection>
{
    public static Action ActionPlayerConnected = delegate { };
    public static Action<GooglePlayConnectionResult> ActionConnectionResultReceived = delegate { };
    public static Action<GPConnectionState> ActionConnectionStateChanged = delegate { };

    GPConnectionState state = GPConnectionState.STATE_DISCONNECTED;

    public void Connect()
    {
        SetState(GPConnectionState.STATE_CONNECTING);
        SetState(GPConnectionState.STATE_DISCONNECTED);
        ActionConnectionResultReceived(new GooglePlayConnectionResult { code = GP_ConnectionResultCode.SIGN_IN_REQUIRED });
    }

    public void Disconnect()
    {
        SetState(GPConnectionState.STATE_DISCONNECTED);
    }

    void SetState(GPConnectionState s)
    {
        if (state == s) return;
        state = s;
        ActionConnectionStateChanged(s);
    }
}

public class GooglePlayManager : SA_Singleton<GooglePlayManager>
{
    // Nobody is signed in: no player and no account.
    public GooglePlayerTemplate player { get { return null; } }
    public string currentAccount { get { return null; } }
}
