namespace ZenreLor
{
	// Plain reference counting for shared objects (SKAsset): increaseRef/decreaseRef return the new count.
	public class SKReferenceObject
	{
		protected int mRefCount;

		public int increaseRef ()
		{
			return ++mRefCount;
		}

		public int decreaseRef ()
		{
			return --mRefCount;
		}
	}
}
