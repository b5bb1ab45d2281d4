// Stand-in for UnityEngine.EventSystems handler interfaces (engine UI).
namespace UnityEngine.EventSystems
{
    public partial interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public partial interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public partial interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
}
