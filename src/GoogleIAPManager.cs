/// <summary>
/// The game's Play Billing manager: only its callback type is referenced (DelegateFactory).
/// </summary>
public class GoogleIAPManager
{
	public delegate void GPIAPDelegate(string json);
}
