/*
 * Pairs a resource amount with a premium cost, both 32-bit integers, and converts the pair to and
 * from a Thrift struct with field IDs 1 and 2. Property setters raise the matching __isset flag.
 * Read assigns through those setters, so decoded fields are flagged too. Write emits only flagged
 * fields, followed by the stop marker.
 */
using System.Text;

namespace StaticData
{
    [System.Serializable]
    public class MonetizationResourcePlateau: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private int _resourceAmount;
        private int _premiumCost;

        /// <summary>
        /// Both flags start false. A plateau with only PremiumCost assigned writes field 2 alone,
        /// and a reader then sees ResourceAmount 0 with its flag still false.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool resourceAmount;
            public bool premiumCost;
        }

        public MonetizationResourcePlateau() {
        }

        public int ResourceAmount
        {
            get
            {
                return _resourceAmount;
            }
            set
            {
                __isset.resourceAmount = true;
                this._resourceAmount = value;
            }
        }

        public int PremiumCost
        {
            get
            {
                return _premiumCost;
            }
            set
            {
                __isset.premiumCost = true;
                this._premiumCost = value;
            }
        }

        public void Read (Thrift.Protocol.TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                // Each pass consumes one field header, its value and ReadFieldEnd. The loop ends
                // at the TType.Stop header that Write places after the last field.
                Thrift.Protocol.TField field = iprot.ReadFieldBegin ();
                if (field.Type == Thrift.Protocol.TType.Stop) { 
                    break;
                }
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            ResourceAmount = iprot.ReadI32();
                        } else { 
                            // A field 1 of another wire type is skipped, so ResourceAmount keeps
                            // its prior value and flag.
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            PremiumCost = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    default: 
                        // Unknown IDs are skipped rather than rejected, so data carrying extra
                        // fields still decodes.
                        Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("MonetizationResourcePlateau");
            oprot.WriteStructBegin (struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField (); 
            // An explicit zero still counts: setting ResourceAmount = 0 makes this true and writes
            // a 0 to the stream.
            if (__isset.resourceAmount) {
                field.Name = "resourceAmount";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(ResourceAmount);
                oprot.WriteFieldEnd();
            }
            if (__isset.premiumCost) {
                field.Name = "premiumCost";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(PremiumCost);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public override string ToString() {
            StringBuilder __sb = new StringBuilder("MonetizationResourcePlateau(");
            __sb.Append("ResourceAmount: ");
            // Shows the values regardless of flags, so an unset field prints as 0.
            __sb.Append(ResourceAmount);
            __sb.Append(",PremiumCost: ");
            __sb.Append(PremiumCost);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
