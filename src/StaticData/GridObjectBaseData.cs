/*
 * An empty Thrift record. Write emits only the Stop marker, and Read consumes any fields a stream
 * holds, nested containers and structs included through Skip, so the stream is left just past this
 * struct either way.
 */
namespace StaticData
{
    /// <summary>
    /// An object on the grid. It holds no field here: Read skips what it meets up to Stop.
    /// </summary>
    [System.Serializable]
    public class GridObjectBaseData: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        public GridObjectBaseData() {
        }

        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                Thrift.Protocol.TField field = iprot.ReadFieldBegin ();
                if (field.Type == Thrift.Protocol.TType.Stop) { 
                    break;
                }
                // Each unknown field is skipped and then closed with ReadFieldEnd, keeping the
                // begin and end calls paired as the protocol expects.
                Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("GridObjectBaseData");
            oprot.WriteStructBegin (struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
