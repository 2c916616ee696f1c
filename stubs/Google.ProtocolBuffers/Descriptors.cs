// Stand-in for the protobuf-csharp-port "lite" runtime, written from its callers: the generated messages
// alias this namespace (using pbd = global::Google.ProtocolBuffers.Descriptors;) and use nothing in it,
// and a namespace exists only through a type declared in it. The descriptor holders (AC.Protocol,
// WelviVik.Common) hold null, so a file descriptor here has no members.
namespace Google.ProtocolBuffers.Descriptors
{
	public sealed class FileDescriptor
	{
		private FileDescriptor()
		{
		}
	}
}
