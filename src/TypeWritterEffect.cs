/// <summary>
/// Only its callback type is referenced (DelegateFactory).
/// </summary>
public class TypeWritterEffect
{
	public delegate void TypeWritterEffectDelegate();
}
