/*
 * Describes a link between a source ID and a destination ID, with an unlock level. All three are
 * 32-bit integers carried as a Thrift struct under field IDs 1, 2 and 3. Setters record each
 * assignment in __isset. Read fills only the fields present with type I32 and skips everything
 * else. Write emits only the flagged fields, in ascending ID order, before the stop marker. A
 * round trip through Write and Read therefore keeps both the values and which of them were set.
 */
using System.Text;

namespace StaticData
{
    [System.Serializable]
    public class LinkData: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private int _idSource;
        private int _idDestination;
        private int _unlockLevel;

        /// <summary>
        /// The flags matter because ints default to 0: an IdSource deliberately set to 0 has its
        /// flag true and is written, while an untouched one is not.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool idSource;
            public bool idDestination;
            public bool unlockLevel;
        }

        public LinkData() {
        }

        public int IdSource
        {
            get
            {
                return _idSource;
            }
            set
            {
                __isset.idSource = true;
                this._idSource = value;
            }
        }

        public int IdDestination
        {
            get
            {
                return _idDestination;
            }
            set
            {
                __isset.idDestination = true;
                this._idDestination = value;
            }
        }

        public int UnlockLevel
        {
            get
            {
                return _unlockLevel;
            }
            set
            {
                __isset.unlockLevel = true;
                this._unlockLevel = value;
            }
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
                // Dispatch is by numeric ID, not by name, so the order of fields on the wire does
                // not matter. An ID outside 1 to 3 is skipped by the default branch.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            IdSource = iprot.ReadI32();
                        } else { 
                            // A field 1 with a non-I32 type is skipped whole, leaving IdSource and
                            // its flag as they were.
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            IdDestination = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            UnlockLevel = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    default: 
                        Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("LinkData");
            oprot.WriteStructBegin (struc);
            // One TField is reused for every field. Each block overwrites Name, Type and ID before
            // WriteFieldBegin, so that order must be kept.
            Thrift.Protocol.TField field = new Thrift.Protocol.TField (); 
            // Example: with IdSource = 4 and UnlockLevel = 2 set but IdDestination untouched,
            // fields 1 and 3 are written, and a reader gets IdDestination 0 with its flag false.
            if (__isset.idSource) {
                field.Name = "idSource";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(IdSource);
                oprot.WriteFieldEnd();
            }
            if (__isset.idDestination) {
                field.Name = "idDestination";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(IdDestination);
                oprot.WriteFieldEnd();
            }
            if (__isset.unlockLevel) {
                field.Name = "unlockLevel";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(UnlockLevel);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public override string ToString() {
            StringBuilder __sb = new StringBuilder("LinkData(");
            __sb.Append("IdSource: ");
            // Prints the current values whether or not their flags are set, so an unset field
            // shows as 0.
            __sb.Append(IdSource);
            __sb.Append(",IdDestination: ");
            __sb.Append(IdDestination);
            __sb.Append(",UnlockLevel: ");
            __sb.Append(UnlockLevel);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
