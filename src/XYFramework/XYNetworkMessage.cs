/*
 * Each read takes its bytes from one shared stream position, so a decoder must read the fields in
 * the order the sender wrote them; the id is read up front in the constructor and is not part of
 * that stream.
 */
using System.IO;
using System.Text;
using ZenreLor;

namespace XYFramework
{
	// A received message body (id, then payload) as XYNetwork hands it to a Lua decoder: getMsgId,
	// and big-endian reads of the payload in order, like the socket's own reads.
	public class XYNetworkMessage : ISKMessage
	{
		private ushort mMsgId;
		private MemoryStream mStream;

		public XYNetworkMessage (byte[] body)
		{
			mMsgId = (ushort)SKUtility.getShort (body, true);
			// The payload stream starts at offset 2, past the big-endian id; a 10-byte body leaves
			// 8 payload bytes to read.
			mStream = new MemoryStream (body, 2, body.Length - 2);
		}

		public ushort getMsgId ()
		{
			return mMsgId;
		}

		public byte[] read (int count)
		{
			byte[] buff = new byte[count];
			// Stream.Read can return fewer than count bytes at the end of the payload, and the
			// rest of buff then stays zero.
			mStream.Read (buff, 0, count);
			return buff;
		}

		public void read (ref byte[] buff, int count)
		{
			mStream.Read (buff, 0, count);
		}

		public float readFloat ()
		{
			return SKUtility.getFloat (read (4), true);
		}

		public short readShort ()
		{
			return SKUtility.getShort (read (2), true);
		}

		public int readInt ()
		{
			return SKUtility.getInt (read (4), true);
		}

		public long readLong ()
		{
			return SKUtility.getLong (read (8), true);
		}

		public double readDouble ()
		{
			// The 8 bytes are read as a big-endian long and reinterpreted bit for bit as a double.
			return System.BitConverter.Int64BitsToDouble (SKUtility.getLong (read (8), true));
		}

		public string readString ()
		{
			short length = readShort ();
			return Encoding.UTF8.GetString (read (length));
		}

		public byte readByte ()
		{
			return read (1) [0];
		}

		public sbyte readChar ()
		{
			return (sbyte)read (1) [0];
		}

		public bool readBool ()
		{
			return read (1) [0] != 0;
		}

		public ushort readUshort ()
		{
			return (ushort)readShort ();
		}

		public uint readUint ()
		{
			return (uint)readInt ();
		}

		public ulong readUlong ()
		{
			return (ulong)readLong ();
		}
	}
}
