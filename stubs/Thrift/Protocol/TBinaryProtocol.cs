// Part of stubs/Thrift, a small replacement of the Thrift runtime.
using System;
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    /// <summary>
    /// The standard Thrift binary encoding: big-endian integers and doubles, strings as an I32
    /// length and UTF-8 bytes, a field as its type byte and I16 id, a 0 byte as Stop, a list or set
    /// as its element type and I32 count, a map as its key and value types and I32 count.
    /// </summary>
    public class TBinaryProtocol : TProtocol
    {
        private readonly TStreamTransport _trans;
        private readonly byte[] _buf = new byte[8];

        /// <summary>
        /// This stub takes a TStreamTransport; Thrift's TBinaryProtocol takes any TTransport and
        /// can also be made strict in reading and writing message headers.
        /// </summary>
        public TBinaryProtocol(TStreamTransport trans)
        {
            _trans = trans;
        }

        public override void WriteStructBegin(TStruct struc)
        {
        }

        public override void WriteStructEnd()
        {
        }

        public override void WriteFieldBegin(TField field)
        {
            WriteByte((byte)field.Type);
            WriteBigEndian(field.ID, 2);
        }

        public override void WriteFieldEnd()
        {
        }

        public override void WriteFieldStop()
        {
            WriteByte((byte)TType.Stop);
        }

        public override void WriteListBegin(TList list)
        {
            WriteByte((byte)list.ElementType);
            WriteI32(list.Count);
        }

        public override void WriteListEnd()
        {
        }

        public override void WriteBool(bool b)
        {
            WriteByte(b ? (byte)1 : (byte)0);
        }

        public override void WriteI32(int i32)
        {
            WriteBigEndian(i32, 4);
        }

        public override void WriteDouble(double d)
        {
            WriteBigEndian(BitConverter.DoubleToInt64Bits(d), 8);
        }

        public override void WriteString(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            WriteI32(bytes.Length);
            _trans.Write(bytes, 0, bytes.Length);
        }

        public override void ReadStructBegin()
        {
        }

        public override void ReadStructEnd()
        {
        }

        public override TField ReadFieldBegin()
        {
            TType type = (TType)ReadByte();
            return new TField(string.Empty, type, type == TType.Stop ? (short)0 : ReadI16());
        }

        public override void ReadFieldEnd()
        {
        }

        public override TList ReadListBegin()
        {
            TType elementType = (TType)ReadByte();
            return new TList(elementType, ReadI32());
        }

        public override void ReadListEnd()
        {
        }

        public override TSet ReadSetBegin()
        {
            TType elementType = (TType)ReadByte();
            return new TSet(elementType, ReadI32());
        }

        public override void ReadSetEnd()
        {
        }

        public override TMap ReadMapBegin()
        {
            TType keyType = (TType)ReadByte();
            TType valueType = (TType)ReadByte();
            return new TMap(keyType, valueType, ReadI32());
        }

        public override void ReadMapEnd()
        {
        }

        public override bool ReadBool()
        {
            return ReadByte() != 0;
        }

        public override byte ReadByte()
        {
            return (byte)ReadBigEndian(1);
        }

        public override short ReadI16()
        {
            return (short)ReadBigEndian(2);
        }

        public override int ReadI32()
        {
            return (int)ReadBigEndian(4);
        }

        public override long ReadI64()
        {
            return ReadBigEndian(8);
        }

        public override double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble(ReadBigEndian(8));
        }

        public override string ReadString()
        {
            byte[] bytes = new byte[ReadI32()];
            _trans.ReadAll(bytes, 0, bytes.Length);
            return Encoding.UTF8.GetString(bytes);
        }

        private void WriteByte(byte b)
        {
            WriteBigEndian(b, 1);
        }

        private void WriteBigEndian(long value, int size)
        {
            for (int i = size - 1; i >= 0; --i)
            {
                _buf[i] = (byte)value;
                value >>= 8;
            }
            _trans.Write(_buf, 0, size);
        }

        private long ReadBigEndian(int size)
        {
            _trans.ReadAll(_buf, 0, size);
            long value = 0;
            for (int i = 0; i < size; ++i)
            {
                value = (value << 8) | _buf[i];
            }
            return value;
        }
    }
}
