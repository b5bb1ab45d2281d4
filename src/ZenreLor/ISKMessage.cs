namespace ZenreLor
{
	// A decoded network message handed to the Lua decoder bound for its id: the id, then the
	// payload read through ISKReadStream.
	public interface ISKMessage : ISKReadStream
	{
		ushort getMsgId ();
	}
}
