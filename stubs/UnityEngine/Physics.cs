// Stand-in for UnityEngine (engine): colliders as plain components; there is no physics, so triggers are raised by hand (Physics2D.RaiseTrigger).
namespace UnityEngine
{
    public partial class Collider : Component { }

    public partial class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }
    }

    public partial class Collider2D : Behaviour { }

    public partial class BoxCollider2D : Collider2D { }

    public static partial class Physics2D
    {
        // A test or the host says two colliders touched: each object's active scripts get
        // OnTriggerEnter2D with the other collider, a's first.
        public static void RaiseTrigger(Collider2D a, Collider2D b)
        {
            Send(a, b);
            Send(b, a);
        }

        static void Send(Collider2D self, Collider2D other)
        {
            if (self == null || other == null || !self.isActiveAndEnabled) return;
            EngineMessages.SendToObject(self.gameObject, "OnTriggerEnter2D", other);
        }
    }
}
