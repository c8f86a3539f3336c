// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A record that also reads itself from a protocol.
    /// </summary>
    public interface TBase : TAbstractBase
    {
        void Read(TProtocol iprot);
    }
}
