namespace ZenreLor
{
	// A stream a received network message is read from (big-endian numbers, strings as a short
	// length then UTF-8).
	public interface ISKReadStream
	{
		float readFloat ();

		short readShort ();

		int readInt ();

		long readLong ();

		double readDouble ();

		string readString ();

		byte readByte ();

		sbyte readChar ();

		bool readBool ();

		ushort readUshort ();

		uint readUint ();

		ulong readUlong ();

		byte[] read (int count);

		void read (ref byte[] buff, int count);
	}
}
