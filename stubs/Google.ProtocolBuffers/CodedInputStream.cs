// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers (the generated messages'
// MergeFrom loops): proto2 wire decoding from a byte array.
using System;
using System.Collections.Generic;
using System.Text;

namespace Google.ProtocolBuffers
{
	public interface ICodedInputStream
	{
		bool ReadTag(out uint fieldTag, out string fieldName);
		bool ReadUInt32(ref uint value);
		bool ReadUInt64(ref ulong value);
		bool ReadInt32(ref int value);
		bool ReadBool(ref bool value);
		bool ReadString(ref string value);
		bool ReadEnum<T>(ref T value, out object unknown) where T : struct;
		void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
		void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
		void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list);
		void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list);
		void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list);
		void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
		bool SkipField(uint fieldTag);
	}

	public sealed class CodedInputStream : ICodedInputStream
	{
		private readonly byte[] buffer;
		private int position;
		private int limit;

		internal CodedInputStream(byte[] buffer, int offset, int length)
		{
			this.buffer = buffer;
			position = offset;
			limit = offset + length;
		}

		/// <summary>False at the end of the input (or of the embedded message being read).</summary>
		public bool ReadTag(out uint fieldTag, out string fieldName)
		{
			fieldName = null;
			if (position >= limit)
			{
				fieldTag = 0;
				return false;
			}
			// A tag of zero is returned here as an ordinary field, whereas the library's stream
			// throws an invalid-tag exception for it.
			fieldTag = (uint)ReadRawVarint64();
			return true;
		}

		public bool ReadUInt32(ref uint value)
		{
			value = (uint)ReadRawVarint64();
			return true;
		}

		public bool ReadUInt64(ref ulong value)
		{
			value = ReadRawVarint64();
			return true;
		}

		/// <summary>A negative int32 arrives sign-extended in ten bytes; its low 32 bits are the value.</summary>
		public bool ReadInt32(ref int value)
		{
			value = (int)ReadRawVarint64();
			return true;
		}

		public bool ReadBool(ref bool value)
		{
			value = ReadRawVarint64() != 0;
			return true;
		}

		public bool ReadString(ref string value)
		{
			int length = ReadLength();
			value = Encoding.UTF8.GetString(buffer, position, length);
			position += length;
			return true;
		}

		/// <summary>False, with the number in unknown, for a value the enum does not define.</summary>
		public bool ReadEnum<T>(ref T value, out object unknown) where T : struct
		{
			int number = (int)ReadRawVarint64();
			object candidate = Enum.ToObject(typeof(T), number);
			if (!Enum.IsDefined(typeof(T), candidate))
			{
				unknown = number;
				return false;
			}
			value = (T)candidate;
			unknown = null;
			return true;
		}

		/// <summary>Merges a length-delimited embedded message into builder.</summary>
		public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
		{
			int length = ReadLength();
			int outerLimit = limit;
			limit = position + length;
			// No nesting depth is counted in this stub. The library's stream keeps a recursion
			// limit and throws once embedded messages nest past it; here deeply nested input only
			// deepens the call stack.
			builder.WeakMergeFrom(this, extensionRegistry);
			position = limit;
			limit = outerLimit;
		}

		public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
		{
			// This reads one element per call and returns, as do the string and unpacked varint
			// readers. The library's versions keep reading while the next tag is the same field.
			IBuilderLite builder = messageType.WeakCreateBuilderForType();
			ReadMessage(builder, registry);
			list.Add((T)builder.WeakBuildPartial());
		}

		public void ReadUInt32Array(uint fieldTag, string fieldName, ICollection<uint> list)
		{
			ReadVarintArray(fieldTag, list, v => (uint)v);
		}

		public void ReadUInt64Array(uint fieldTag, string fieldName, ICollection<ulong> list)
		{
			ReadVarintArray(fieldTag, list, v => v);
		}

		public void ReadBoolArray(uint fieldTag, string fieldName, ICollection<bool> list)
		{
			ReadVarintArray(fieldTag, list, v => v != 0);
		}

		/// <summary>Strings are never packed: each element is its own length-delimited field.</summary>
		public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list)
		{
			string value = null;
			ReadString(ref value);
			list.Add(value);
		}

		/// <summary>A packed run (length-delimited) adds all its values; an unpacked element adds one.</summary>
		private void ReadVarintArray<T>(uint fieldTag, ICollection<T> list, Func<ulong, T> convert)
		{
			if (WireFormat.GetTagWireType(fieldTag) != WireFormat.WireTypeLengthDelimited)
			{
				list.Add(convert(ReadRawVarint64()));
				return;
			}
			int end = ReadLength() + position;
			while (position < end)
			{
				list.Add(convert(ReadRawVarint64()));
			}
			if (position != end)
			{
				throw InvalidProtocolBufferException.TruncatedMessage();
			}
		}

		/// <summary>Steps over one field of any wire type; false for an end-group tag.</summary>
		public bool SkipField(uint fieldTag)
		{
			switch (WireFormat.GetTagWireType(fieldTag))
			{
				case WireFormat.WireTypeVarint:
					ReadRawVarint64();
					return true;
				case WireFormat.WireTypeFixed64:
					Skip(8);
					return true;
				case WireFormat.WireTypeLengthDelimited:
					Skip(ReadLength());
					return true;
				case WireFormat.WireTypeStartGroup:
					uint tag;
					string name;
					while (ReadTag(out tag, out name) && SkipField(tag))
					{
					}
					if (WireFormat.GetTagFieldNumber(tag) != WireFormat.GetTagFieldNumber(fieldTag) || !WireFormat.IsEndGroupTag(tag))
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					return true;
				case WireFormat.WireTypeEndGroup:
					return false;
				case WireFormat.WireTypeFixed32:
					Skip(4);
					return true;
				default:
					throw InvalidProtocolBufferException.InvalidWireType();
			}
		}

		private void Skip(int count)
		{
			if (count > limit - position)
			{
				throw InvalidProtocolBufferException.TruncatedMessage();
			}
			position += count;
		}

		private int ReadLength()
		{
			ulong length = ReadRawVarint64();
			if (length > (ulong)(limit - position))
			{
				throw InvalidProtocolBufferException.TruncatedMessage();
			}
			return (int)length;
		}

		private ulong ReadRawVarint64()
		{
			ulong result = 0;
			for (int shift = 0; shift < 64; shift += 7)
			{
				if (position >= limit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				byte b = buffer[position++];
				result |= (ulong)(b & 0x7f) << shift;
				if (b < 0x80)
				{
					return result;
				}
			}
			throw InvalidProtocolBufferException.MalformedVarint();
		}
	}
}
