// Stand-in for the Ixtetor.Vcp framework: a file that a service sends back as a stream.
using System.IO;

namespace Ixtetor.Vcp.Content
{
    public interface IRemoteStreamContent
    {
        string FileName { get; }

        string ContentType { get; }

        Stream GetStream();
    }
}
