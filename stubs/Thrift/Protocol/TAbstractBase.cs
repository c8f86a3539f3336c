// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A record that writes itself to a protocol.
    /// </summary>
    public interface TAbstractBase
    {
        void Write(TProtocol oprot);
    }
}
