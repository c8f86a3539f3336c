// Part of stubs/Thrift, a small replacement of the Thrift runtime.
using System.IO;

namespace Thrift.Transport
{
    /// <summary>
    /// Reads bytes from one stream and writes them to another (they may be the same stream).
    /// </summary>
    public class TStreamTransport
    {
        private readonly Stream _input;
        private readonly Stream _output;

        public TStreamTransport(Stream input, Stream output)
        {
            _input = input;
            _output = output;
        }

        /// <summary>
        /// Fills buf[off .. off + len) or throws TException when the stream ends first.
        /// </summary>
        public void ReadAll(byte[] buf, int off, int len)
        {
            while (len > 0)
            {
                int got = _input.Read(buf, off, len);
                if (got <= 0)
                {
                    throw new TException("Unexpected end of data: " + len + " more bytes were expected.");
                }
                off += got;
                len -= got;
            }
        }

        public void Write(byte[] buf, int off, int len)
        {
            _output.Write(buf, off, len);
        }
    }
}
