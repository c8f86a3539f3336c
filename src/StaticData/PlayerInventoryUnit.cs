/*
 * An empty Thrift record with a text form. Write sends only the Stop marker, and Read walks past
 * whatever fields arrive until Stop, so data from a record with more fields still leaves the
 * stream at the next value.
 */
using System.Text;

namespace StaticData
{
    /// <summary>
    /// A unit in the player's inventory. It holds no field here: Read skips what it meets up to Stop.
    /// </summary>
    [System.Serializable]
    public class PlayerInventoryUnit: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        public PlayerInventoryUnit() {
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
                // Skip reads the whole value whatever its type, lists and structs included, so the
                // next ReadFieldBegin lands on a field header.
                Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("PlayerInventoryUnit");
            oprot.WriteStructBegin (struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// With no fields, the text is just "PlayerInventoryUnit()".
        /// </summary>
        public override string ToString() {
            StringBuilder __sb = new StringBuilder("PlayerInventoryUnit(");
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
