/*
 * Holds two ints and tracks in Isset which of them were assigned. The setters raise the flags,
 * Write sends only flagged fields followed by Stop, and Read assigns through the same setters, so
 * a read value is flagged again. For example, ScenarioId 3 and PlayerId 8 in the binary protocol
 * take 15 bytes: two field headers of a type byte and an I16 id, two 4-byte values and one Stop
 * byte.
 */
using System.Text;

namespace StaticData
{
    /// <summary>
    /// A scenario on the world map and the player who owns it, as I32 fields 1 and 2.
    /// </summary>
    [System.Serializable]
    public class ScenarioData: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private int _scenarioId;
        private int _playerId;

        /// <summary>
        /// A new object has both flags false, so writing it sends only Stop, and reading that back
        /// leaves both ids at 0.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool scenarioId;
            public bool playerId;
        }

        public ScenarioData() {
        }

        public int ScenarioId
        {
            get
            {
                return _scenarioId;
            }
            set
            {
                // The flag is raised even for 0, so an explicit ScenarioId = 0 is written, unlike
                // one never assigned.
                __isset.scenarioId = true;
                this._scenarioId = value;
            }
        }

        public int PlayerId
        {
            get
            {
                return _playerId;
            }
            set
            {
                __isset.playerId = true;
                this._playerId = value;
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
                // The id picks the member, and a field with a known id but a type other than I32
                // is skipped, leaving that member and its flag unchanged.
                switch (field.ID)
                {
                    case 1:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            ScenarioId = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    case 2:
                        if (field.Type == Thrift.Protocol.TType.I32) {
                            PlayerId = iprot.ReadI32();
                        } else { 
                            Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        }
                        break;
                    // Fields with any other id are read past, so extra data in the stream does not
                    // break the loop.
                    default: 
                        Thrift.Protocol.TProtocolUtil.Skip (iprot, field.Type);
                        break;
                }
                iprot.ReadFieldEnd ();
            }
            iprot.ReadStructEnd ();
        }

        public void Write (Thrift.Protocol.TProtocol oprot) {
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("ScenarioData");
            oprot.WriteStructBegin (struc);
            // One TField is reused for both headers; each block sets its name, type and id before
            // writing.
            Thrift.Protocol.TField field = new Thrift.Protocol.TField (); 
            if (__isset.scenarioId) {
                field.Name = "scenarioId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(ScenarioId);
                oprot.WriteFieldEnd();
            }
            if (__isset.playerId) {
                field.Name = "playerId";
                field.Type = Thrift.Protocol.TType.I32;
                field.ID = 2;
                oprot.WriteFieldBegin(field);
                oprot.WriteI32(PlayerId);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Unset ids print as 0, the same as ids set to 0.
        /// </summary>
        public override string ToString() {
            StringBuilder __sb = new StringBuilder("ScenarioData(");
            __sb.Append("ScenarioId: ");
            __sb.Append(ScenarioId);
            __sb.Append(",PlayerId: ");
            __sb.Append(PlayerId);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
