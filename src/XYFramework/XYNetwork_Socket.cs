/*
 * Frames length-prefixed messages over one IPv4 TCP socket. The same object is the write stream
 * for outgoing messages and the read stream handed to receive handlers. Write methods only append
 * to an in-memory buffer, which needSend or onSend pushes out whole and then empties. A successful
 * connect rewinds the receive streams, fires mConnectOKCall and arms onReceive, which re-arms
 * itself after each chunk. Each chunk is appended to one of two alternating streams, and
 * processReceive cuts complete messages out of it for mReceivedCall.
 */
using System;
using System.Net.Sockets;
using System.IO;
using UnityEngine;
using System.Net;
using ZenreLor;
using System.Threading;

namespace XYFramework
{
		public class XYNetwork_Socket : ISKWriteStream, ISKReadStream
		{
				/// <summary>
				/// 409,600 bytes (1024 × 200 × 2), the most one receive call can deliver.
				/// </summary>
				public const int STREAM_BUFF_LEN = 1024 * 200 * 2;
				/// <summary>
				/// Two receive streams alternate so that an unfinished tail can be copied to the
				/// start of the other one.
				/// </summary>
				public const int BUFF_COUNT = 2;

				/// <summary>
				/// Size of the length header in bytes; processReceive reads it with readUshort when
				/// it is 2 and with readInt otherwise.
				/// </summary>
				public static int MessageLenthTypeLen = 4;

				public delegate void ConnectOKCall ();

				public ConnectOKCall mConnectOKCall;
				public delegate void DisconnectCall ();

				public DisconnectCall mDisconnectCall;
				/// <summary>
				/// Called once per complete message with this object as the stream, positioned at
				/// the body, and the body length in bytes.
				/// </summary>
				public delegate void ReceivedCall (ISKReadStream receiveStream, int msgSize);

				public ReceivedCall mReceivedCall;
				public delegate void ErrorCall (string msg);

				public ErrorCall mErrorCall;

				//接收缓冲
				private byte[] mReceiveBuffer = new byte[STREAM_BUFF_LEN];

				//发送流 所有要发送的消息都写在这里，然后发出
				private System.IO.MemoryStream mSendStream = new MemoryStream();

				//解析一个流，每次直到解析出来的值超过，缓冲区写的长度立刻停止并且下次继续。
				private MemoryStream[] mReceiveStream = new MemoryStream[BUFF_COUNT];
				/// <summary>
				/// Valid byte count per receive stream, tracked here because the streams are
				/// rewound, not truncated, so their own Length can include stale bytes.
				/// </summary>
				private int[] mReceiveStreamLength = new int[BUFF_COUNT];
				/// <summary>
				/// Index of the stream that onReceive appends to and every read method reads from.
				/// </summary>
				private int curReceiveStreamIndex = 0;


				// 网络特殊线程
				private bool mSendThreadFlag = true;
				#region 写数据
				private bool mIsUseASC = true;//是否使用大端模式

				private byte[] tempBytes_1 = new byte[1];
				private byte[] tempBytes_2 = new byte[2];
				private byte[] tempBytes_4 = new byte[4];
				private byte[] tempBytes_8 = new byte[8];
				public void write (float data)
				{
						byte[] bytes = SKUtility.getBytes (data, mIsUseASC);
						mSendStream.Write (bytes, 0, bytes.Length);
				}

				public void write (short data)
				{
						byte[] bytes = SKUtility.getBytes (data, mIsUseASC);
						mSendStream.Write (bytes, 0, bytes.Length);
				}

				public void write (long data)
				{
						byte[] bytes = SKUtility.getBytes (data, mIsUseASC);
						mSendStream.Write (bytes, 0, bytes.Length);
				}

				public void write (int data)
				{
						byte[] bytes = SKUtility.getBytes (data, mIsUseASC);
						mSendStream.Write (bytes, 0, bytes.Length);
				}

				public void write (ulong data)
				{
						// Unsigned values go through the signed overload of the same width; in the
						// default unchecked context the cast keeps the bits, so uint 4294967295
						// becomes int -1 with the same four bytes.
						write ((long)data);
				}

				public void write (ushort data)
				{
						write ((short)data);
				}

				public void write (uint data)
				{
						write ((int)data);
				}

				/// <summary>
				/// Writes a 2-byte length and then the UTF-8 bytes, so "abc" takes 2 + 3 = 5 bytes.
				/// </summary>
				public void write (string data)
				{
						byte[] bytes = System.Text.Encoding.UTF8.GetBytes (data);
						short length = (short)bytes.Length;
						write (length);
						mSendStream.Write (bytes, 0, length);
				}

				public void write (byte[] data, int length)
				{
						mSendStream.Write (data, 0, length);
				}

				public void write (byte data)
				{
						byte[] bytes = new byte[1];
						bytes [0] = data;
						mSendStream.Write (bytes, 0, 1);
				}

				public void write (bool data)
				{
						byte[] bytes = new byte[1];
						bytes [0] = (data == true ? (byte)1 : (byte)0);
						mSendStream.Write (bytes, 0, 1);
				}

				public void write (sbyte data)
				{
						byte[] bytes = new byte[1];
						bytes [0] = (byte)data;
						mSendStream.Write (bytes, 0, 1);
				}

				public byte[] getBuffer ()
				{
						return null;
				}

				public int getLength ()
				{
						return 0;
				}
				#endregion

				/// <summary>
				/// 读取一个float值
				/// </summary>
				/// <returns>The float.</returns>
				public float readFloat ()
				{
						//把值读到buff里
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_4, 0, 4);
						// Each read takes bytes from the current receive stream at its position
						// and advances it, so a handler must read fields in the order they were
						// written. Reads always pass true to SKUtility, whatever mIsUseASC holds.
						float val = SKUtility.getFloat (tempBytes_4, true);
						return val;
				}

				public short readShort ()
				{
						//把值读到buff里
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_2, 0, 2);
						short val = SKUtility.getShort (tempBytes_2, true);
						return val;
				}

				public int readInt ()
				{
						//把值读到buff里
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_4, 0, 4);
						int val = SKUtility.getInt (tempBytes_4, true);
						return val;
				}

				public long readLong ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_8, 0, 8);
						long val = SKUtility.getLong (tempBytes_8, true);
						return val;
				}

				public double readDouble ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_8, 0, 8);
						double val = BitConverter.Int64BitsToDouble (SKUtility.getLong (tempBytes_8, true));
						return val;
				}

				public string readString ()
				{
						// Mirrors write(string): a 2-byte length, then that many UTF-8 bytes.
						short length = readShort ();
						byte[] bytes = new byte[length];
						mReceiveStream [curReceiveStreamIndex].Read (bytes, 0, length);
						string val = System.Text.Encoding.UTF8.GetString (bytes);
						return val;
				}

				public byte readByte ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_1, 0, 1);
						return tempBytes_1 [0];
				}

				public sbyte readChar ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_1, 0, 1);
						return (sbyte)tempBytes_1 [0];
				}

				public bool readBool ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_1, 0, 1);
						return tempBytes_1 [0] == 0 ? false : true;
				}

				public ushort readUshort ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_2, 0, 2);
						ushort val = (ushort)SKUtility.getShort (tempBytes_2, true);
						return val;
				}

				public uint readUint ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_4, 0, 4);
						uint val = (uint)SKUtility.getInt (tempBytes_4, true);
						return val;
				}

				public ulong readUlong ()
				{
						mReceiveStream [curReceiveStreamIndex].Read (tempBytes_8, 0, 8);
						ulong val = (ulong)SKUtility.getLong (tempBytes_8, true);
						return val;
				}

				public byte[] read (int count)
				{
						byte[] buff = new byte[count];
						mReceiveStream [curReceiveStreamIndex].Read (buff, 0, count);
						return buff;
				}

				public void read (ref byte[] buff, int count)
				{
						mReceiveStream [curReceiveStreamIndex].Read (buff, 0, count);
				}

				public XYNetwork_Socket ()
				{
						for (int i = 0; i != BUFF_COUNT; ++i) {
								mReceiveStream [i] = new MemoryStream ();
						}
						mSendThreadFlag = true;

				}

				/// <summary>
				/// Sends the buffered bytes in one Send call and empties the buffer; while not
				/// connected the bytes stay queued. Unlike onSend, exceptions from Send reach the
				/// caller.
				/// </summary>
				public void needSend ()
				{
						if (mSocket != null && mSocket.Connected) {
								// GetBuffer returns the whole backing array, which can be longer
								// than the data, so the count comes from Length.
								mSocket.Send (mSendStream.GetBuffer (), (int)mSendStream.Length, SocketFlags.None);
								mSendStream.Position = 0;
								mSendStream.SetLength (0);
						}
				}

				public bool isConnected ()
				{
						return (mSocket != null && mSocket.Connected);
				}

				//连接服务器
				private Socket mSocket = null;

				//发送线程 只在需要发送的时候才会进行发送
				private bool mNeedSend = false;

				private Thread mSendThread;

				private Thread mReceiveThread;

				//是否使用nagle算法
				public bool mUseNagle = false;

				/// <summary>
				/// Opens an IPv4 TCP socket and starts an asynchronous connect. IPAddress.Parse
				/// accepts only an address literal, so a host name throws here. mUseNagle must be
				/// set before this call to have any effect.
				/// </summary>
				public void connection (string ip, int port)
				{
						if (SKConfig.isDebugNetWork) {
								SKLog.Log ("连接服务器....ip: " + ip + "  port: " + port, SKLog.LogType.NETWORK);
						}
			
						mSocket = new Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

						//设置不使用nagle算法
						if (mUseNagle == false) {
								mSocket.SetSocketOption (SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
						}

						IPEndPoint iep = new IPEndPoint (IPAddress.Parse (ip), port);
 
						mSocket.BeginConnect (iep, new AsyncCallback (connectCallback), mSocket);



				}

				/// <summary>
				/// Runs when the connect completes, possibly on a thread other than the caller's,
				/// so the callbacks it fires run there too.
				/// </summary>
				private void connectCallback (IAsyncResult ar)
				{
						Socket socket = (Socket)ar.AsyncState;
						if (socket.Connected) {
								if (SKConfig.isDebugNetWork) {
										SKLog.Log ("连接服务器成功!!", SKLog.LogType.NETWORK);
								}
								socket.EndConnect (ar);

								// Rewinds both receive streams so data from a previous connection
								// is overwritten from offset 0.
								for (int i = 0; i != BUFF_COUNT; ++i)
										mReceiveStream [i].Position = 0;

								if (mConnectOKCall != null)
										mConnectOKCall ();

								onReceive ();
						} else {
								if (SKConfig.isDebugNetWork) {
										SKLog.LogError ("服务器连接失败!!", SKLog.LogType.NETWORK);
								}
								try {
										socket.EndConnect (ar);
								} catch (Exception e) {
										if (mErrorCall != null) {
												mErrorCall (e.Message);
										}
										if (SKConfig.isDebugNetWork) {
												SKLog.LogError (e.Message, SKLog.LogType.NETWORK);
										}
								}

						}
				}

				public void disconnect ()
				{
						// The field is cleared first, so the receive callback that Disconnect completes sees
						// no socket and returns instead of closing this one while Disconnect reuses it.
						Socket mSocket = this.mSocket;
						this.mSocket = null;
						if (mSocket != null && mSocket.Connected) {
								mSocket.Disconnect (true);
								mSocket.Close ();
								
								if (SKConfig.isDebugNetWork) {
										SKLog.Log ("断开与服务器连接!!", SKLog.LogType.NETWORK);
								}
								if (mDisconnectCall != null)
										mDisconnectCall ();
						} else if (mSocket != null) {
								// A socket whose connection failed or is still pending is closed too.
								mSocket.Close ();
						}

						mSocket = null;

						for (int i = 0; i != BUFF_COUNT; ++i)
								mReceiveStream [i].Position = 0;

						// Drops queued outgoing bytes, so writes made before disconnect are not
						// sent on a later connection.
						if (mSendStream != null) {
								mSendStream.Position = 0;
								mSendStream.SetLength (0);
						}


				}

				/// <summary>
				/// Aborts the threads if set and closes the socket with a zero timeout, so queued
				/// outgoing data is not waited for. Unlike disconnect, it fires no mDisconnectCall
				/// and leaves the buffers as they are.
				/// </summary>
				public void closeNet ()
				{
						mSendThreadFlag = false;

						//关闭线程
						if (mSendThread != null) {
								mSendThread.Abort ();
								mSendThread = null;
						}

						if (mReceiveThread != null) {
								mReceiveThread.Abort ();
								mReceiveThread = null;
						}

						if (SKConfig.isDebugNetWork) {
								SKLog.Log ("网络层退出!", SKLog.LogType.NETWORK);
						}


						if (mSocket != null) {
								mSocket.Close (0);
								mSocket = null;
						}

				}

				#region 网络的回调
				/// <summary>
				/// Raises the send event.
				/// </summary>
				public void onSend ()
				{
						// Same transfer as needSend, but a failed Send is logged and reported
						// through mErrorCall, and the buffer is kept because the reset is skipped.
						if (mSocket != null && mSocket.Connected) {
								try {
										mSocket.Send (mSendStream.GetBuffer (), (int)mSendStream.Length, SocketFlags.None);

										mSendStream.Position = 0;
										mSendStream.SetLength (0);

										if (SKConfig.isDebugNetWork)
												SKLog.Log ("网络send", SKLog.LogType.NETWORK);

								} catch (Exception e) {
										SKLog.LogError (e.Message, SKLog.LogType.NETWORK);
										if (mErrorCall != null)
												mErrorCall (e.Message);
								}
						}

				}

				/// <summary>
				/// Starts one asynchronous receive into mReceiveBuffer; the callback re-arms it
				/// after handling a chunk, so chunks are processed one at a time and in order.
				/// Reading zero bytes means the peer closed; that case and socket errors go to
				/// mErrorCall and close the socket without re-arming.
				/// </summary>
				public void onReceive ()
				{
						//只接收
						if (mSocket == null) {
								SKLog.LogError ("connect error!!", SKLog.LogType.NETWORK);
								return;
						}

						try {
								mSocket.BeginReceive (mReceiveBuffer, 0, mReceiveBuffer.Length, 
                        SocketFlags.None, 
                        new AsyncCallback ((IAsyncResult ar) => {
										// A null field means disconnect has run, so the chunk is
										// dropped and receiving stops.
										Socket mSocket = this.mSocket;
										if (mSocket == null) {
												return;
										}
										SocketError socketError;
										int readBytesLength;
										try {
												readBytesLength = mSocket.EndReceive (ar, out socketError);
										} catch (ObjectDisposedException) {
												// disconnect or closeNet closed the socket while this receive was pending.
												return;
										}
										if (socketError == SocketError.Success) {
												if (readBytesLength > 0) {
														//解析消息
														if (SKConfig.isDebugNetWorkInDeep) {
																Int16 msgSize = 0;
																msgSize <<= 8;
																msgSize |= (Int16)(mReceiveBuffer [0] & 0xFF);
																msgSize <<= 8;
																msgSize |= (Int16)(mReceiveBuffer [1] & 0xFF);

																UInt16 msgLen = (UInt16)msgSize; 

																msgSize = 0;
																msgSize <<= 8;
																msgSize |= (Int16)(mReceiveBuffer [3] & 0xFF);
																msgSize <<= 8;
																msgSize |= (Int16)(mReceiveBuffer [4] & 0xFF);
																UInt16 msgID = (UInt16)msgSize;

																SKLog.Log ("读取了 " + readBytesLength + "字节!!! len = " + msgLen + "id = " + msgID, SKLog.LogType.NETWORK);
														}

														try {

																//这里写入到流，流解析
																mReceiveStreamLength [curReceiveStreamIndex] += readBytesLength;
																mReceiveStream [curReceiveStreamIndex].Write (mReceiveBuffer, 0, readBytesLength);
																processReceive ();


														} catch (Exception e) {
																// Any parse failure, such as a negative length,
																// discards every byte buffered in the current
																// stream; receiving then goes on with the next
																// chunk.
																mReceiveStream [curReceiveStreamIndex].Position = 0;
																mReceiveStreamLength [curReceiveStreamIndex] = 0;
																SKLog.LogError (e.Message, SKLog.LogType.NETWORK);
														}

														//Recv
														onReceive ();
								
												} else {
														SKLog.LogError ("socket was disconnected!!", SKLog.LogType.NETWORK);
														if (mErrorCall != null) {
																mErrorCall ("socket was disconnected!!");
														}
														mSocket.Close ();
												}

										} else {
												SKLog.LogError ("connect error!!" + socketError.ToString (), SKLog.LogType.NETWORK);
												if (mErrorCall != null)
														mErrorCall ("connect error!!");
												mSocket.Close ();
										}

										return;
								}), null);
						} catch (Exception e) {
								SKLog.LogError (e.Message, SKLog.LogType.NETWORK);
								if (mErrorCall != null)
										mErrorCall (e.Message);
						}

				}

				// 解析数据并分发
				public int processReceive ()
				{

						// Splits the current stream into messages, each a length header followed
						// by that many body bytes. Example with a 4-byte header: 10 valid bytes
						// whose header says 3 give a body at offsets 4-6; the 3 bytes left are
						// fewer than a header, so they move to the other stream. It always returns
						// 0.
						MemoryStream receiveStreamData = mReceiveStream [curReceiveStreamIndex];

						long lengthData = mReceiveStreamLength [curReceiveStreamIndex];

			
			
						// Parsing always starts at offset 0, because the previous call either
						// emptied this stream or moved its tail to the start of it.
						receiveStreamData.Position = 0;
			
						int lastReadSteamLength = 0;
			
						while (true) {
				
								//头不完整,等待下次解析
								lastReadSteamLength = (int)receiveStreamData.Position;
								if (lengthData - lastReadSteamLength < MessageLenthTypeLen) {
										break;
								}

								//先读取头
								int msgSize = 0;
								if (MessageLenthTypeLen == 2) {
										msgSize = readUshort ();
								} else {
										msgSize = readInt ();	
								}

								// The exception reaches the catch in onReceive, which discards the
								// buffered data.
								if (msgSize < 0) {
										throw new IOException ("invalid message length: " + msgSize);
								}
					
								if (SKConfig.isDebugNetWork)
										SKLog.Log ("收到消息,长度: " + msgSize, SKLog.LogType.NETWORK);
					
					
								//判断是不是有完整的包
								lastReadSteamLength = (int)receiveStreamData.Position;
					
								//如果整个包不完整,等待下次解析
								if (lastReadSteamLength + msgSize <= lengthData) {
						
										if (SKConfig.isDebugNetWorkInDeep) {
												string debugText = "DebugNetWorkInDeep : ";
												byte[] debugBuffer = new byte[STREAM_BUFF_LEN];
												mReceiveStream [curReceiveStreamIndex].Read (debugBuffer, 0, msgSize);
												mReceiveStream [curReceiveStreamIndex].Position = lastReadSteamLength;
												Int16 msgId = 0;
												msgId <<= 8;
												msgId |= (Int16)(debugBuffer [3] & 0xFF);
												msgId <<= 8;
												msgId |= (Int16)(debugBuffer [4] & 0xFF);
												UInt16 id = (UInt16)msgId;
												debugText += "msgId = " + id + " bytes = ";
												for (int i = 5; i < msgSize; ++i) {
														debugText += debugBuffer [i].ToString ();
														debugText += ",";
												}
												SKLog.Log (debugText, SKLog.LogType.NETWORK);
										}
							
										//分发消息
										if (mReceivedCall != null)
												mReceivedCall (this, msgSize);
							
							
										//解析消息,把后面的消息体丢给游戏
							
										lastReadSteamLength += msgSize;
							
										receiveStreamData.Position = lastReadSteamLength;
							
										if (lengthData - lastReadSteamLength < MessageLenthTypeLen) {
												break;
										} else {
												continue;
										}
								} else {
										//重新向前，等下一次解析
										lastReadSteamLength -= MessageLenthTypeLen;
										receiveStreamData.Position = lastReadSteamLength;
										break;
								}
						}
			
			
						// Leftover bytes, such as 3 of 10, go to offset 0 of the other stream,
						// whose valid length becomes 3 and whose position ends just after them;
						// that stream becomes current, so the next chunk is appended there.
						if (lastReadSteamLength != lengthData) {
				
								//停止解析,剩余的内存数据转移 
								if (SKConfig.isDebugNetWork) {
										SKLog.Log ("有不完整的信息,等待下次处理", SKLog.LogType.NETWORK);
								}
					
								int remainLength = (int)(lengthData - lastReadSteamLength);
					
								int nextIndex = (curReceiveStreamIndex + 1) % BUFF_COUNT;
					
								mReceiveStreamLength [nextIndex] = remainLength;
					
								MemoryStream workMemStream = mReceiveStream [nextIndex];
								workMemStream.Position = 0; 
					
								workMemStream.Write (mReceiveStream [curReceiveStreamIndex].GetBuffer (), lastReadSteamLength, remainLength);
					
								curReceiveStreamIndex = nextIndex;
					
						} else {
				
								//所有包读取完毕
								if (SKConfig.isDebugNetWork) {
										SKLog.Log ("处理完毕", SKLog.LogType.NETWORK);
								}
				
								//清理流
								mReceiveStream [curReceiveStreamIndex].Position = 0;
								mReceiveStreamLength [curReceiveStreamIndex] = 0;
				
						}
						return 0;
				}
				#endregion

		}
}
