// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// A set header: the elements' wire type and their count.
    /// </summary>
    public struct TSet
    {
        public TSet(TType elementType, int count)
            : this()
        {
            ElementType = elementType;
            Count = count;
        }

        public TType ElementType { get; set; }

        public int Count { get; set; }
    }
}
