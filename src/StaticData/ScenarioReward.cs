/*
 * Describes one reward entry tied to a scenario ID through eight optional fields. These are a
 * first-time flag, a resource type with minimum and maximum quantities, a unit ID with an upgrade
 * level, and a flag about absolute amounts. Each setter raises its __isset flag. Write puts only
 * flagged fields on the wire under IDs 1 to 8, and Read fills them back through the setters.
 * Nothing here relates the fields to one another, for instance by comparing MinQtyReward with
 * MaxQtyReward or requiring a unit ID when a level is given.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace StaticData
{
  [Serializable]
  public class ScenarioReward : Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase
  {
    private int _scenarioId;
    private bool _firstTimeReward;
    private CityResourceType _resourceType;
    private double _minQtyReward;
    private double _maxQtyReward;
    private AgentId _unitId;
    private int _upgradeLevel;
    private bool _absoluteResourceRewardAmount;

    /// <summary>
    /// Eight flags, one per field, tell an explicit false or 0 apart from an absent field. The
    /// values alone cannot, since both read as the type default.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool scenarioId;
      public bool firstTimeReward;
      public bool resourceType;
      public bool minQtyReward;
      public bool maxQtyReward;
      public bool unitId;
      public bool upgradeLevel;
      public bool absoluteResourceRewardAmount;
    }

    /// <summary>
    /// Leaves all values at type defaults and all flags false, so a fresh instance writes only the
    /// Stop marker.
    /// </summary>
    public ScenarioReward() {
    }

    public int ScenarioId
    {
      get
      {
        return _scenarioId;
      }
      set
      {
        __isset.scenarioId = true;
        this._scenarioId = value;
      }
    }

    public bool FirstTimeReward
    {
      get
      {
        return _firstTimeReward;
      }
      set
      {
        __isset.firstTimeReward = true;
        this._firstTimeReward = value;
      }
    }

    public CityResourceType ResourceType
    {
      get
      {
        return _resourceType;
      }
      set
      {
        __isset.resourceType = true;
        this._resourceType = value;
      }
    }

    public double MinQtyReward
    {
      get
      {
        return _minQtyReward;
      }
      set
      {
        __isset.minQtyReward = true;
        this._minQtyReward = value;
      }
    }

    public double MaxQtyReward
    {
      get
      {
        return _maxQtyReward;
      }
      set
      {
        __isset.maxQtyReward = true;
        this._maxQtyReward = value;
      }
    }

    public AgentId UnitId
    {
      get
      {
        return _unitId;
      }
      set
      {
        __isset.unitId = true;
        this._unitId = value;
      }
    }

    public int UpgradeLevel
    {
      get
      {
        return _upgradeLevel;
      }
      set
      {
        __isset.upgradeLevel = true;
        this._upgradeLevel = value;
      }
    }

    public bool AbsoluteResourceRewardAmount
    {
      get
      {
        return _absoluteResourceRewardAmount;
      }
      set
      {
        __isset.absoluteResourceRewardAmount = true;
        this._absoluteResourceRewardAmount = value;
      }
    }

    /// <summary>
    /// Loops over fields until Stop, dispatching by ID. A known ID with the wrong wire type is
    /// skipped rather than rejected: a field 2 sent as I32, for example, leaves FirstTimeReward and
    /// its flag untouched. No reset precedes the loop, so absent fields keep whatever the object
    /// already held.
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
            if (field.Type == Thrift.Protocol.TType.I32) {
              ScenarioId = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Bool) {
              FirstTimeReward = iprot.ReadBool();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // Both enums, ResourceType here and UnitId at field 6, are cast straight from the
              // int, so a value with no named member is kept unchanged.
              ResourceType = (CityResourceType)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.Double) {
              MinQtyReward = iprot.ReadDouble();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            // Min and max are read independently, and a stream may carry either one alone.
            if (field.Type == Thrift.Protocol.TType.Double) {
              MaxQtyReward = iprot.ReadDouble();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              UnitId = (AgentId)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32) {
              UpgradeLevel = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.Bool) {
              AbsoluteResourceRewardAmount = iprot.ReadBool();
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
    /// Writes each flagged field in ID order. For example, with only ScenarioId = 12 and
    /// FirstTimeReward = false assigned, the output is field 1 as I32 12, field 2 as Bool false,
    /// then Stop. The false is written because its flag is set.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("ScenarioReward");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.scenarioId) {
        field.Name = "scenarioId";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ScenarioId);
        oprot.WriteFieldEnd();
      }
      if (__isset.firstTimeReward) {
        field.Name = "firstTimeReward";
        field.Type = Thrift.Protocol.TType.Bool;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(FirstTimeReward);
        oprot.WriteFieldEnd();
      }
      if (__isset.resourceType) {
        field.Name = "resourceType";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32((int)ResourceType);
        oprot.WriteFieldEnd();
      }
      if (__isset.minQtyReward) {
        field.Name = "minQtyReward";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(MinQtyReward);
        oprot.WriteFieldEnd();
      }
      if (__isset.maxQtyReward) {
        field.Name = "maxQtyReward";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(MaxQtyReward);
        oprot.WriteFieldEnd();
      }
      if (__isset.unitId) {
        field.Name = "unitId";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        // The enum goes out as its underlying int, so the cast in Read at field 6 restores it.
        oprot.WriteI32((int)UnitId);
        oprot.WriteFieldEnd();
      }
      if (__isset.upgradeLevel) {
        field.Name = "upgradeLevel";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(UpgradeLevel);
        oprot.WriteFieldEnd();
      }
      if (__isset.absoluteResourceRewardAmount) {
        field.Name = "absoluteResourceRewardAmount";
        field.Type = Thrift.Protocol.TType.Bool;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(AbsoluteResourceRewardAmount);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints every field, flagged or not. An unset field shows its type default and looks the same
    /// here as an assigned one.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ScenarioReward(");
      __sb.Append("ScenarioId: ");
      __sb.Append(ScenarioId);
      __sb.Append(",FirstTimeReward: ");
      __sb.Append(FirstTimeReward);
      __sb.Append(",ResourceType: ");
      __sb.Append(ResourceType);
      __sb.Append(",MinQtyReward: ");
      __sb.Append(MinQtyReward);
      __sb.Append(",MaxQtyReward: ");
      __sb.Append(MaxQtyReward);
      __sb.Append(",UnitId: ");
      __sb.Append(UnitId);
      __sb.Append(",UpgradeLevel: ");
      __sb.Append(UpgradeLevel);
      __sb.Append(",AbsoluteResourceRewardAmount: ");
      __sb.Append(AbsoluteResourceRewardAmount);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
