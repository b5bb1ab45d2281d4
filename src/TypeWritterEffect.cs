/// <summary>
/// Shell: only the callback type is used so far (DelegateFactory).
/// </summary>
public class TypeWritterEffect
{
	public delegate void TypeWritterEffectDelegate();
}
