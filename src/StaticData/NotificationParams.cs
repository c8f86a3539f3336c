/*
 * Holds two notification settings and moves them through a Thrift protocol as a struct with field
 * IDs 1 and 2. The first is a daily maximum count, a 32-bit integer; the second is a minimum delay
 * between notifications, a double. Assigning either property raises its __isset flag. Read assigns
 * only the fields found with the expected type, and Write serializes only the flagged ones,
 * followed by the stop marker that ends Read's loop.
 */
using System.Text;

namespace StaticData
{
    [System.Serializable]
    public class NotificationParams: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private int _maxNotificationPerDay;
        private double _minDelayBetweenNotification;

        /// <summary>
        /// The flags tell an explicit zero from an absent value: a MaxNotificationPerDay of 0 set
        /// by hand is written, the default 0 is not.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool maxNotificationPerDay;
            public bool minDelayBetweenNotification;
        }

        public NotificationParams() {
        }

        public int MaxNotificationPerDay
        {
            get
            {
                return _maxNotificationPerDay;
            }
            set
            {
                __isset.maxNotificationPerDay = true;
                this._maxNotificationPerDay = value;
            }
        }

        public double MinDelayBetweenNotification
        {
            get
            {
                return _minDelayBetweenNotification;
            }
            set
            {
                __isset.minDelayBetweenNotification = true;
                this._minDelayBetweenNotification = value;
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
                // Field 1 must arrive as I32 and field 2 as Double. A matching ID with a different
                // type is skipped, leaving that property unchanged.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            MaxNotificationPerDay = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.Double) {
                            MinDelayBetweenNotification = iprot.ReadDouble();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    default: 
                        Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        break;
                }
                // Closes the field just read before the next header is fetched; it runs after both
                // assigned and skipped fields.
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("NotificationParams");
            oprot.WriteStructBegin (struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField (); 
            // Example: after only MinDelayBetweenNotification = 1.5 is set, this test fails and
            // field 1 is left out, so just field 2 and the stop marker are written.
            if (__isset.maxNotificationPerDay) {
                field.Name = "maxNotificationPerDay";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(MaxNotificationPerDay);
                oprot.WriteFieldEnd();
            }
            if (__isset.minDelayBetweenNotification) {
                field.Name = "minDelayBetweenNotification";
                field.Type = Thrift.Protocol.TType.Double;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteDouble(MinDelayBetweenNotification);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public override string ToString() {
            StringBuilder __sb = new StringBuilder("NotificationParams(");
            __sb.Append("MaxNotificationPerDay: ");
            __sb.Append(MaxNotificationPerDay);
            __sb.Append(",MinDelayBetweenNotification: ");
            // The double is appended with the current culture's formatting, so the decimal
            // separator in this text can differ between machines.
            __sb.Append(MinDelayBetweenNotification);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
