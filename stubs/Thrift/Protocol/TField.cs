// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A field header: its name (not sent by the binary encoding), wire type and id.
    /// </summary>
    public struct TField
    {
        public TField(string name, TType type, short id)
            : this()
        {
            Name = name;
            Type = type;
            ID = id;
        }

        public string Name { get; set; }

        public TType Type { get; set; }

        public short ID { get; set; }
    }
}
