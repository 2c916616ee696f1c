// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers (the generated messages'
// WriteTo and CalcSerializedSize): proto2 wire encoding and the sizes it takes. Repeated fields go out unpacked.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// This interface declares only the unsigned, int32, bool, string, enum and message writers.
	/// The library's interface also has writers for the other scalar types and for packed arrays.
	/// </summary>
	public interface ICodedOutputStream
	{
		void WriteUInt32(int fieldNumber, string fieldName, uint value);
		void WriteUInt64(int fieldNumber, string fieldName, ulong value);
		void WriteInt32(int fieldNumber, string fieldName, int value);
		void WriteBool(int fieldNumber, string fieldName, bool value);
		void WriteString(int fieldNumber, string fieldName, string value);
		void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
		void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
		void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
		void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list);
		void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list);
		void WriteBoolArray(int fieldNumber, string fieldName, IEnumerable<bool> list);
		void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
	}

	public sealed class CodedOutputStream : ICodedOutputStream
	{
		/// <summary>
		/// Each byte goes straight to this stream as it is written. The library's stream gathers
		/// output in its own buffer, which Flush must empty; this stub has no such buffer and no
		/// Flush.
		/// </summary>
		private readonly Stream output;

		internal CodedOutputStream(Stream output)
		{
			this.output = output;
		}

		public void WriteUInt32(int fieldNumber, string fieldName, uint value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			WriteRawVarint(value);
		}

		public void WriteUInt64(int fieldNumber, string fieldName, ulong value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			WriteRawVarint(value);
		}

		/// <summary>A negative value is sign-extended to 64 bits, ten bytes on the wire.</summary>
		public void WriteInt32(int fieldNumber, string fieldName, int value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			WriteRawVarint((ulong)(long)value);
		}

		public void WriteBool(int fieldNumber, string fieldName, bool value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeVarint);
			output.WriteByte(value ? (byte)1 : (byte)0);
		}

		public void WriteString(int fieldNumber, string fieldName, string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
			WriteRawVarint((ulong)bytes.Length);
			output.Write(bytes, 0, bytes.Length);
		}

		public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
		{
			WriteInt32(fieldNumber, fieldName, value);
		}

		public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
		{
			WriteTag(fieldNumber, WireFormat.WireTypeLengthDelimited);
			WriteRawVarint((ulong)value.SerializedSize);
			value.WriteTo(this);
		}

		public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
		{
			foreach (T element in list)
			{
				WriteMessage(fieldNumber, fieldName, element);
			}
		}

		public void WriteUInt32Array(int fieldNumber, string fieldName, IEnumerable<uint> list)
		{
			foreach (uint element in list)
			{
				WriteUInt32(fieldNumber, fieldName, element);
			}
		}

		public void WriteUInt64Array(int fieldNumber, string fieldName, IEnumerable<ulong> list)
		{
			foreach (ulong element in list)
			{
				WriteUInt64(fieldNumber, fieldName, element);
			}
		}

		public void WriteBoolArray(int fieldNumber, string fieldName, IEnumerable<bool> list)
		{
			foreach (bool element in list)
			{
				WriteBool(fieldNumber, fieldName, element);
			}
		}

		public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
		{
			foreach (string element in list)
			{
				WriteString(fieldNumber, fieldName, element);
			}
		}

		private void WriteTag(int fieldNumber, uint wireType)
		{
			WriteRawVarint(WireFormat.MakeTag(fieldNumber, wireType));
		}

		private void WriteRawVarint(ulong value)
		{
			while (value >= 0x80)
			{
				output.WriteByte((byte)(value | 0x80));
				value >>= 7;
			}
			output.WriteByte((byte)value);
		}

		public static int ComputeUInt32Size(int fieldNumber, uint value)
		{
			return ComputeTagSize(fieldNumber) + ComputeUInt64SizeNoTag(value);
		}

		public static int ComputeUInt64Size(int fieldNumber, ulong value)
		{
			return ComputeTagSize(fieldNumber) + ComputeUInt64SizeNoTag(value);
		}

		public static int ComputeInt32Size(int fieldNumber, int value)
		{
			return ComputeTagSize(fieldNumber) + ComputeUInt64SizeNoTag((ulong)(long)value);
		}

		public static int ComputeEnumSize(int fieldNumber, int value)
		{
			return ComputeInt32Size(fieldNumber, value);
		}

		public static int ComputeBoolSize(int fieldNumber, bool value)
		{
			return ComputeTagSize(fieldNumber) + 1;
		}

		public static int ComputeStringSize(int fieldNumber, string value)
		{
			return ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value);
		}

		public static int ComputeStringSizeNoTag(string value)
		{
			int length = Encoding.UTF8.GetByteCount(value);
			return ComputeUInt64SizeNoTag((ulong)length) + length;
		}

		public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
		{
			int length = value.SerializedSize;
			return ComputeTagSize(fieldNumber) + ComputeUInt64SizeNoTag((ulong)length) + length;
		}

		public static int ComputeUInt32SizeNoTag(uint value)
		{
			return ComputeUInt64SizeNoTag(value);
		}

		/// <summary>Seven bits a byte: 1 for 0..127, 2 up to 16383, ... 10 for the top bit set.</summary>
		public static int ComputeUInt64SizeNoTag(ulong value)
		{
			int size = 1;
			while (value >= 0x80)
			{
				value >>= 7;
				size++;
			}
			return size;
		}

		private static int ComputeTagSize(int fieldNumber)
		{
			return ComputeUInt64SizeNoTag(WireFormat.MakeTag(fieldNumber, WireFormat.WireTypeVarint));
		}
	}
}
