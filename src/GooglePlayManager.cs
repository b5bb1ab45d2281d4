/// <summary>
/// The game's Play Games manager: only its callback type is referenced (DelegateFactory).
/// </summary>
public class GooglePlayManager
{
	public delegate void GPDelegate(string json);
}
