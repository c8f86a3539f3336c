/*
 * Carries one PlayerInventoryUnit together with two double timestamps for the start and end of its
 * production, and serializes them as a Thrift struct with field IDs 1 to 3. Each property setter
 * raises the matching __isset flag. Read assigns only the fields it finds with the expected wire
 * type, and Write emits only flagged fields. A value that was never assigned is therefore not
 * written, and only __isset tells it apart from zero. The nested item is read and written by
 * delegating to PlayerInventoryUnit.
 */
using System.Text;

namespace StaticData
{
    [System.Serializable]
    public class InventoryProductionItem: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private PlayerInventoryUnit _item;
        private double _startProductionTimeStamp;
        private double _endProductionTimeStamp;

        /// <summary>
        /// There is one flag per field. A timestamp set explicitly to 0.0 has its flag true and is
        /// written, while one left at its default 0.0 is not.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool item;
            public bool startProductionTimeStamp;
            public bool endProductionTimeStamp;
        }

        public InventoryProductionItem() {
        }

        public PlayerInventoryUnit Item
        {
            get
            {
                return _item;
            }
            set
            {
                __isset.item = true;
                this._item = value;
            }
        }

        public double StartProductionTimeStamp
        {
            get
            {
                return _startProductionTimeStamp;
            }
            set
            {
                __isset.startProductionTimeStamp = true;
                this._startProductionTimeStamp = value;
            }
        }

        public double EndProductionTimeStamp
        {
            get
            {
                return _endProductionTimeStamp;
            }
            set
            {
                __isset.endProductionTimeStamp = true;
                this._endProductionTimeStamp = value;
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
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.Struct) {
                            // A new unit is created before its Read runs, so any previous Item
                            // object is replaced rather than filled in place.
                            Item = new PlayerInventoryUnit();
                            Item.Read (iprot);
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.Double) {
                            // An absent or mistyped timestamp leaves the backing field and its
                            // flag unchanged, so reading into a reused instance keeps the older
                            // values.
                            StartProductionTimeStamp = iprot.ReadDouble();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 3:
                        if (field.Type == Thrift.Protocol.TType.Double) {
                            EndProductionTimeStamp = iprot.ReadDouble();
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
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("InventoryProductionItem");
            oprot.WriteStructBegin (struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField (); 
            // Item needs both checks: assigning null through the setter still raises __isset.item,
            // and this guard then leaves out field 1 instead of dereferencing null.
            if (Item != null && __isset.item) {
                field.Name = "item";
                field.Type = Thrift.Protocol.TType.Struct;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                Item.Write (oprot);
                oprot.WriteFieldEnd();
            }
            // A double has no null state, so the flag alone decides. With only
            // EndProductionTimeStamp set, the output holds field 3 followed by the stop marker.
            if (__isset.startProductionTimeStamp) {
                field.Name = "startProductionTimeStamp";
                field.Type = Thrift.Protocol.TType.Double;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteDouble(StartProductionTimeStamp);
                oprot.WriteFieldEnd();
            }
            if (__isset.endProductionTimeStamp) {
                field.Name = "endProductionTimeStamp";
                field.Type = Thrift.Protocol.TType.Double;
                field.ID = 3;
                oprot.WriteFieldBegin(field);
                oprot.WriteDouble(EndProductionTimeStamp);
                oprot.WriteFieldEnd();
            }
            // Ends the field sequence that Read's loop scans until it meets TType.Stop.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public override string ToString() {
            StringBuilder __sb = new StringBuilder("InventoryProductionItem(");
            __sb.Append("Item: ");
            // Unlike the timestamps, the nested item is null-checked and shown as <null> when
            // absent; unset timestamps print as 0.
            __sb.Append(Item== null ? "<null>" : Item.ToString());
            __sb.Append(",StartProductionTimeStamp: ");
            __sb.Append(StartProductionTimeStamp);
            __sb.Append(",EndProductionTimeStamp: ");
            __sb.Append(EndProductionTimeStamp);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
