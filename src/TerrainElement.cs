/*
 * Describes one placed terrain piece as a prefab name plus X and Y coordinates, and serializes it
 * with Thrift under field IDs 1 to 3. The type is declared outside any namespace. Setters raise
 * __isset flags, Write checks those flags to choose which fields to emit, and Read restores values
 * through the same setters.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;


  [Serializable]
  public class TerrainElement : Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase
  {
    private string _prefabName;
    private double _positionX;
    private double _positionY;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool prefabName;
      public bool positionX;
      public bool positionY;
    }

    public TerrainElement() {
    }

    public string PrefabName
    {
      get
      {
        return _prefabName;
      }
      set
      {
        __isset.prefabName = true;
        this._prefabName = value;
      }
    }

    public double PositionX
    {
      get
      {
        return _positionX;
      }
      set
      {
        __isset.positionX = true;
        this._positionX = value;
      }
    }

    public double PositionY
    {
      get
      {
        return _positionY;
      }
      set
      {
        __isset.positionY = true;
        this._positionY = value;
      }
    }

    /// <summary>
    /// Reads until Stop. Unknown IDs and mismatched wire types are skipped, and fields absent from
    /// the input keep their prior values and flags.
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
            if (field.Type == Thrift.Protocol.TType.String) {
              PrefabName = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Double) {
              PositionX = iprot.ReadDouble();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.Double) {
              PositionY = iprot.ReadDouble();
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
    /// Writes flagged fields in ID order. For example, PositionX = 3.5 and PositionY = -1 with no
    /// prefab set yields fields 2 and 3 as doubles, then Stop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("TerrainElement");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // A null PrefabName is omitted even when its flag is set, so a fresh object reading the
      // result leaves the prefab unset.
      if (PrefabName != null && __isset.prefabName) {
        field.Name = "prefabName";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(PrefabName);
        oprot.WriteFieldEnd();
      }
      // Coordinates have no null case and are written whenever flagged, including 0.0.
      if (__isset.positionX) {
        field.Name = "positionX";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(PositionX);
        oprot.WriteFieldEnd();
      }
      if (__isset.positionY) {
        field.Name = "positionY";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(PositionY);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// A null prefab name appends nothing, giving output such as "TerrainElement(PrefabName:
    /// ,PositionX: 3.5,PositionY: -1)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("TerrainElement(");
      __sb.Append("PrefabName: ");
      __sb.Append(PrefabName);
      __sb.Append(",PositionX: ");
      __sb.Append(PositionX);
      __sb.Append(",PositionY: ");
      __sb.Append(PositionY);
      __sb.Append(")");
      return __sb.ToString();
    }

  }
