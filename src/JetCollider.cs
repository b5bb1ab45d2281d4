/*
 * Reports 2D trigger overlaps to a registered callback, passing both objects' uid and type.
 * Overlaps with objects lacking this component, or sharing its type, are ignored.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]
public class JetCollider : MonoBehaviour
{
	//编号是为来区分对象

	private onColliderTrigger _callback;
	public delegate void onColliderTrigger (int src, int stype, int target, int ttype);
	public void setCallback(onColliderTrigger cb){
		_callback = cb;
	}

	public int uid;
	public int type;

	void OnTriggerEnter2D(Collider2D c){
		JetCollider jc = c.GetComponent<JetCollider> ();

		//排除种类相同的
		if (jc == null || type == jc.type || _callback == null)
			return;

		//调用注册的回调
		_callback (this.uid, this.type, jc.uid, jc.type);
	}

}
