/*
 * Holds a list of GridObjectBaseData records and moves it to and from a Thrift protocol stream as
 * a struct with one list field, ID 1. The GridObjects setter raises __isset.gridObjects. Write
 * emits the list only when that flag is set and the list is non-null, so a freshly constructed
 * instance serializes as an empty struct. Read rebuilds the list by handing each element to
 * GridObjectBaseData.Read and skips any field it does not recognise.
 */
using System.Collections.Generic;
using System.Text;

namespace StaticData
{
    [System.Serializable]
    public class GridObjectDB: Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase 
    {
        private List<GridObjectBaseData> _gridObjects;

        /// <summary>
        /// Records which fields were assigned through their setter. A default struct has every flag
        /// false, and Write reads these flags to decide what to emit.
        /// </summary>
        public Isset __isset;
        [System.Serializable]
        public struct Isset {
            public bool gridObjects;
        }

        public GridObjectDB() {
        }

        public List<GridObjectBaseData> GridObjects
        {
            get
            {
                return _gridObjects;
            }
            set
            {
                // The flag is raised even when value is null; Write still omits a null list
                // because it also checks for null.
                __isset.gridObjects = true;
                this._gridObjects = value;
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
                        if (field.Type == Thrift.Protocol.TType.List) {
                            // A new list replaces any earlier one, so reading into a reused
                            // instance does not add to old elements. An encoded list with zero
                            // elements yields an empty, non-null list.
                            GridObjects = new List<GridObjectBaseData>();
                            {
                                Thrift.Protocol.TList _list6 = iprot.ReadListBegin();
                                for( int _i7 = 0; _i7 < _list6.Count; ++_i7)
                                {
                                   GridObjectBaseData _elem8 = new GridObjectBaseData();
                                   _elem8 = new GridObjectBaseData();
                                   _elem8.Read(iprot);
                                    GridObjects.Add(_elem8);
                                }
                                iprot.ReadListEnd();
                            }
                        } else { 
                            // A field 1 of another type is read and discarded so the stream stays
                            // aligned on the next field header.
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
            Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct ("GridObjectDB");
            oprot.WriteStructBegin (struc);
            Thrift.Protocol.TField field = new Thrift.Protocol.TField ();
            if (GridObjects != null && __isset.gridObjects) {
                field.Name = "gridObjects";
                field.Type = Thrift.Protocol.TType.List;
                field.ID = 1;
                oprot.WriteFieldBegin(field);
                {
                    // The list header declares Struct elements and fixes the count up front, so
                    // the list must not change while the foreach below writes it.
                    oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, GridObjects.Count));
                    foreach (GridObjectBaseData _iter9 in GridObjects)
                    {
                        _iter9.Write(oprot);
                    }
                    oprot.WriteListEnd();
                }
                oprot.WriteFieldEnd();
            }
            // The stop marker is what ends the while loop in Read; without it, a reader would take
            // the following bytes as another field header.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public override string ToString() {
            StringBuilder __sb = new StringBuilder("GridObjectDB(");
            __sb.Append("GridObjects: ");
            __sb.Append(GridObjects);
            __sb.Append(")");
            return __sb.ToString();
        }
    }
}
