/// <summary>
/// Shell: the game's Play Billing manager; only its callback type is used so far (DelegateFactory).
/// </summary>
public class GoogleIAPManager
{
	public delegate void GPIAPDelegate(string json);
}
