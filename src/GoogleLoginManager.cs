/// <summary>
/// Shell: the game's Google sign-in manager; only its callback type is used so far (DelegateFactory).
/// </summary>
public class GoogleLoginManager
{
	public delegate void GPDelegate(string json);
}
