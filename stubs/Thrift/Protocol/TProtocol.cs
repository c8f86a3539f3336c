// Part of stubs/Thrift, a small replacement of the Thrift runtime.
namespace Thrift.Protocol
{
    /// <summary>
    /// The calls a record makes to write or read itself, and what TProtocolUtil.Skip needs.
    /// </summary>
    public abstract class TProtocol
    {
        /// <summary>
        /// Thrift's TProtocol also declares message, set, map, byte, I16, I64 and binary writes and
        /// a binary read, which this stub leaves out.
        /// </summary>
        public abstract void WriteStructBegin(TStruct struc);
        public abstract void WriteStructEnd();
        public abstract void WriteFieldBegin(TField field);
        public abstract void WriteFieldEnd();
        public abstract void WriteFieldStop();
        public abstract void WriteListBegin(TList list);
        public abstract void WriteListEnd();
        public abstract void WriteBool(bool b);
        public abstract void WriteI32(int i32);
        public abstract void WriteDouble(double d);
        public abstract void WriteString(string s);

        public abstract void ReadStructBegin();
        public abstract void ReadStructEnd();
        public abstract TField ReadFieldBegin();
        public abstract void ReadFieldEnd();
        public abstract TList ReadListBegin();
        public abstract void ReadListEnd();
        public abstract TSet ReadSetBegin();
        public abstract void ReadSetEnd();
        public abstract TMap ReadMapBegin();
        public abstract void ReadMapEnd();
        public abstract bool ReadBool();
        public abstract byte ReadByte();
        public abstract short ReadI16();
        public abstract int ReadI32();
        public abstract long ReadI64();
        public abstract double ReadDouble();
        public abstract string ReadString();
    }
}
