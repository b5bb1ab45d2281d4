namespace ZenreLor
{
	// A stream a network message is written into before it is sent.
	public interface ISKWriteStream
	{
		void write (float data);

		void write (short data);

		void write (long data);

		void write (int data);

		void write (ulong data);

		void write (ushort data);

		void write (uint data);

		void write (string data);

		void write (byte[] data, int length);

		void write (byte data);

		void write (bool data);

		void write (sbyte data);

		byte[] getBuffer ();

		int getLength ();
	}
}
