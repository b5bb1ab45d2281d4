/// <summary>
/// Shell: only the callback type is used so far (DelegateFactory).
/// </summary>
public class NodeShowInTurn
{
	public delegate void onAnimationComplete();
}
