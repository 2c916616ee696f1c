// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers (the generated messages):
// the small types they name beside the streams.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
	/// <summary>Bytes handed to ParseFrom: the messages name it in their signatures, and nothing makes one.</summary>
	public sealed class ByteString
	{
		internal readonly byte[] Bytes;

		private ByteString()
		{
		}
	}

	/// <summary>The messages define no extensions, so the only registry is the empty one.</summary>
	public sealed class ExtensionRegistry
	{
		private static readonly ExtensionRegistry empty = new ExtensionRegistry();

		private ExtensionRegistry()
		{
		}

		public static ExtensionRegistry Empty
		{
			get { return empty; }
		}
	}

	/// <summary>Made by two messages' CreateExtensionWriter, which nothing calls: the messages define no extensions.</summary>
	public sealed class ExtensionWriter
	{
		public ExtensionWriter(object message)
		{
		}
	}

	public class InvalidProtocolBufferException : IOException
	{
		public InvalidProtocolBufferException(string message) : base(message)
		{
		}

		public static InvalidProtocolBufferException InvalidTag()
		{
			return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
		}

		internal static InvalidProtocolBufferException TruncatedMessage()
		{
			return new InvalidProtocolBufferException("The input ended in the middle of a field, or a length runs past its end.");
		}

		internal static InvalidProtocolBufferException MalformedVarint()
		{
			return new InvalidProtocolBufferException("A varint is longer than ten bytes.");
		}

		internal static InvalidProtocolBufferException InvalidWireType()
		{
			return new InvalidProtocolBufferException("Protocol message tag had an invalid wire type.");
		}
	}

	public static class ThrowHelper
	{
		public static void ThrowIfNull(object value, string name)
		{
			if (value == null)
			{
				throw new ArgumentNullException(name);
			}
		}
	}

	/// <summary>A tag is the field number shifted left by three, or'ed with the wire type.</summary>
	public static class WireFormat
	{
		internal const uint WireTypeVarint = 0;
		internal const uint WireTypeFixed64 = 1;
		internal const uint WireTypeLengthDelimited = 2;
		internal const uint WireTypeStartGroup = 3;
		internal const uint WireTypeEndGroup = 4;
		internal const uint WireTypeFixed32 = 5;

		public static bool IsEndGroupTag(uint tag)
		{
			return GetTagWireType(tag) == WireTypeEndGroup;
		}

		internal static uint GetTagWireType(uint tag)
		{
			return tag & 7;
		}

		internal static int GetTagFieldNumber(uint tag)
		{
			return (int)(tag >> 3);
		}

		internal static uint MakeTag(int fieldNumber, uint wireType)
		{
			return ((uint)fieldNumber << 3) | wireType;
		}
	}
}
