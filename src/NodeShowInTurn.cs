/// <summary>
/// Only its callback type is referenced (DelegateFactory).
/// </summary>
public class NodeShowInTurn
{
	public delegate void onAnimationComplete();
}
