/// <summary>
/// The game's Google sign-in manager: only its callback type is referenced (DelegateFactory).
/// </summary>
public class GoogleLoginManager
{
	public delegate void GPDelegate(string json);
}
