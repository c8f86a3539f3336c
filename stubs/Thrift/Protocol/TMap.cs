// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A map header: the keys' and values' wire types and the number of pairs.
    /// </summary>
    public struct TMap
    {
        public TMap(TType keyType, TType valueType, int count)
            : this()
        {
            KeyType = keyType;
            ValueType = valueType;
            Count = count;
        }

        public TType KeyType { get; set; }

        public TType ValueType { get; set; }

        public int Count { get; set; }
    }
}
