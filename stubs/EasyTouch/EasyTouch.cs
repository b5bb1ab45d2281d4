// Stand-in for HedgehogTeam.EasyTouch (input library): DelegateFactory.cs names the namespace and uses none of its types.
namespace HedgehogTeam.EasyTouch
{
}
