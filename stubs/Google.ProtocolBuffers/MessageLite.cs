// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers (the generated messages
// under 001_AC/src/AC and WelviVik, and UnityPeerListener.ReceivePacket): the message and builder bases.
using System;
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
	public interface IMessageLite
	{
		int SerializedSize { get; }
		void WriteTo(ICodedOutputStream output);
		IBuilderLite WeakCreateBuilderForType();
	}

	public interface IBuilderLite
	{
		IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);
		IMessageLite WeakBuildPartial();
	}

	public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
		where TMessage : GeneratedMessageLite<TMessage, TBuilder>
		where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
	{
		protected abstract TMessage ThisMessage { get; }
		public abstract TMessage DefaultInstanceForType { get; }
		public abstract bool IsInitialized { get; }
		public abstract int SerializedSize { get; }
		public abstract void WriteTo(ICodedOutputStream output);
		public abstract void PrintTo(TextWriter writer);
		public abstract TBuilder ToBuilder();
		public abstract TBuilder CreateBuilderForType();

		public virtual IBuilderLite WeakCreateBuilderForType()
		{
			return CreateBuilderForType();
		}

		public virtual IBuilderLite WeakToBuilder()
		{
			return ToBuilder();
		}

		/// <summary>The message's wire bytes: its fields in the order WriteTo puts them.</summary>
		public byte[] ToByteArray()
		{
			MemoryStream stream = new MemoryStream(SerializedSize);
			// Unlike the library, which checks that WriteTo filled exactly SerializedSize bytes,
			// this stub does no such check: the stream grows as needed, so a size that disagrees
			// with WriteTo only changes the starting capacity and raises no error.
			WriteTo(new CodedOutputStream(stream));
			return stream.ToArray();
		}

		protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
		{
			if (hasValue)
			{
				writer.WriteLine("{0}: {1}", name, value);
			}
		}

		protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
		{
			foreach (T element in value)
			{
				PrintField(name, true, element, writer);
			}
		}
	}

	public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
		where TMessage : GeneratedMessageLite<TMessage, TBuilder>
		where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
	{
		protected abstract TBuilder ThisBuilder { get; }
		protected abstract TMessage MessageBeingBuilt { get; }
		public abstract bool IsInitialized { get; }
		public abstract TMessage DefaultInstanceForType { get; }
		public abstract TBuilder Clear();
		public abstract TBuilder Clone();
		public abstract TMessage BuildPartial();
		public abstract TBuilder MergeFrom(TMessage other);
		public abstract TBuilder MergeFrom(ICodedInputStream input);
		public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

		/// <summary>Reached only for a message of another type, which cannot be merged.</summary>
		public virtual TBuilder MergeFrom(IMessageLite other)
		{
			throw new ArgumentException("Cannot merge a " + other.GetType().Name + " into a " + typeof(TMessage).Name);
		}

		public TBuilder MergeFrom(byte[] data)
		{
			return MergeFrom(data, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
		{
			return MergeFrom(new CodedInputStream(data, 0, data.Length), extensionRegistry);
		}

		public TBuilder MergeFrom(ByteString data)
		{
			return MergeFrom(data.Bytes, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
		{
			return MergeFrom(data.Bytes, extensionRegistry);
		}

		public TBuilder MergeFrom(Stream input)
		{
			return MergeFrom(input, ExtensionRegistry.Empty);
		}

		public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			// This stub reads the whole stream into memory before parsing it, where the library
			// parses through a CodedInputStream as it reads.
			MemoryStream copy = new MemoryStream();
			input.CopyTo(copy);
			return MergeFrom(copy.ToArray(), extensionRegistry);
		}

		public TBuilder MergeDelimitedFrom(Stream input)
		{
			return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
		}

		/// <summary>Reads a varint length, then a message of exactly that many bytes.</summary>
		public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
		{
			int length = 0;
			for (int shift = 0; ; shift += 7)
			{
				int b = input.ReadByte();
				if (b < 0 || shift > 28)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				length |= (b & 0x7f) << shift;
				if (b < 0x80)
				{
					break;
				}
			}
			byte[] data = new byte[length];
			for (int read = 0; read < length; )
			{
				int n = input.Read(data, read, length - read);
				if (n <= 0)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				read += n;
			}
			return MergeFrom(data, extensionRegistry);
		}

		public TMessage Build()
		{
			// A builder missing required fields throws InvalidOperationException here, where the
			// library throws its UninitializedMessageException.
			if (!IsInitialized)
			{
				throw new InvalidOperationException(typeof(TMessage).Name + " is missing required fields");
			}
			return BuildPartial();
		}

		/// <summary>Like Build, for a message read from the wire: a missing required field is bad input.</summary>
		public TMessage BuildParsed()
		{
			if (!IsInitialized)
			{
				throw new InvalidProtocolBufferException(typeof(TMessage).Name + " is missing required fields");
			}
			return BuildPartial();
		}

		/// <summary>Skips a field this message does not know.</summary>
		protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
		{
			return input.SkipField(tag);
		}

		IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
		{
			return MergeFrom(input, extensionRegistry);
		}

		IMessageLite IBuilderLite.WeakBuildPartial()
		{
			return BuildPartial();
		}
	}
}
