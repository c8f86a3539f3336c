// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A struct header: only its name, which the binary encoding does not send.
    /// </summary>
    public struct TStruct
    {
        public TStruct(string name)
            : this()
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
