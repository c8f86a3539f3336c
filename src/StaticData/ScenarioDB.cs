/*
 * Bundles three optional lists and serializes them with Thrift: scenario records, link records,
 * and integer IDs of active random encounters. Each list is a field with a fixed ID from 1 to 3.
 * Struct elements are delegated to their own Read and Write, while the integer list is handled
 * inline. Setters raise __isset flags, and Write emits a list only when its flag is set and the
 * list is non-null. Read builds fresh lists, so a list object held from before a Read is replaced,
 * not filled.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using System.Collections.Generic;
using Thrift.Protocol;
using Thrift.Transport;

namespace StaticData
{
  [Serializable]
  public class ScenarioDB : Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase
  {
    private List<ScenarioData> _scenarios;
    private List<LinkData> _links;
    private List<int> _activeRandomEncounters;

    /// <summary>
    /// One flag per list. The setters and Read set them, and Write reads them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool scenarios;
      public bool links;
      public bool activeRandomEncounters;
    }

    public ScenarioDB() {
    }

    public List<ScenarioData> Scenarios
    {
      get
      {
        return _scenarios;
      }
      set
      {
        __isset.scenarios = true;
        this._scenarios = value;
      }
    }

    public List<LinkData> Links
    {
      get
      {
        return _links;
      }
      set
      {
        __isset.links = true;
        this._links = value;
      }
    }

    public List<int> ActiveRandomEncounters
    {
      get
      {
        return _activeRandomEncounters;
      }
      set
      {
        __isset.activeRandomEncounters = true;
        this._activeRandomEncounters = value;
      }
    }

    /// <summary>
    /// Reads fields until Stop. For each list field it reads the header to get the element count,
    /// then reads exactly that many elements, so the header count governs how much input is
    /// consumed. Unknown or wrong-typed fields are skipped whole.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                // Assigning through the property replaces any previous list and raises the flag
                // before elements are added. An empty list on the wire therefore yields an empty,
                // flagged list rather than null.
                Scenarios = new List<ScenarioData>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  ScenarioData _elem2 = new ScenarioData();
                  _elem2 = new ScenarioData();
                  // Each element parses its own nested struct from the same protocol, advancing
                  // the stream past it before the next element is read.
                  _elem2.Read(iprot);
                  Scenarios.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                Links = new List<LinkData>();
                TList _list3 = iprot.ReadListBegin();
                for( int _i4 = 0; _i4 < _list3.Count; ++_i4)
                {
                  LinkData _elem5 = new LinkData();
                  _elem5 = new LinkData();
                  _elem5.Read(iprot);
                  Links.Add(_elem5);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.List) {
              {
                ActiveRandomEncounters = new List<int>();
                TList _list6 = iprot.ReadListBegin();
                for( int _i7 = 0; _i7 < _list6.Count; ++_i7)
                {
                  int _elem8 = 0;
                  _elem8 = iprot.ReadI32();
                  ActiveRandomEncounters.Add(_elem8);
                }
                iprot.ReadListEnd();
              }
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes each non-null, flagged list as a header of element type and count, followed by the
    /// elements. Every element of the two struct lists must be non-null, because Write is called on
    /// it.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("ScenarioDB");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (Scenarios != null && __isset.scenarios) {
        field.Name = "scenarios";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(Thrift.Protocol.TType.Struct, Scenarios.Count));
          foreach (ScenarioData _iter9 in Scenarios)          {
            _iter9.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (Links != null && __isset.links) {
        field.Name = "links";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(Thrift.Protocol.TType.Struct, Links.Count));
          foreach (LinkData _iter10 in Links)          {
            _iter10.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (ActiveRandomEncounters != null && __isset.activeRandomEncounters) {
        field.Name = "activeRandomEncounters";
        field.Type = Thrift.Protocol.TType.List;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        {
          // Example: ActiveRandomEncounters = {4, 9} yields field 3, then a list header of type
          // I32 with count 2, then 4 and 9.
          oprot.WriteListBegin(new TList(Thrift.Protocol.TType.I32, ActiveRandomEncounters.Count));
          foreach (int _iter11 in ActiveRandomEncounters)          {
            oprot.WriteI32(_iter11);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ScenarioDB(");
      __sb.Append("Scenarios: ");
      // StringBuilder appends a List by its type name rather than its elements, and appends
      // nothing for null.
      __sb.Append(Scenarios);
      __sb.Append(",Links: ");
      __sb.Append(Links);
      __sb.Append(",ActiveRandomEncounters: ");
      __sb.Append(ActiveRandomEncounters);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
