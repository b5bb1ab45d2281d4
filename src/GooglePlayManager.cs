/// <summary>
/// Shell: the game's Play Games manager; only its callback type is used so far (DelegateFactory).
/// </summary>
public class GooglePlayManager
{
	public delegate void GPDelegate(string json);
}
