using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace StaticData
{
  /// <summary>
  /// 时间触发器，保存了时间点和时间触发的时间长度
  /// </summary>
  #if !SILVERLIGHT
  [Serializable]
  #endif
  public class PlayerEvent : TAbstractBase, TBase
  {
    private PlayerEventType _eventType;
    private double _timeTrigger;
    private int _scenarioId;
    private double _timeLength;

    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool eventType;
      public bool timeTrigger;
      public bool scenarioId;
      public bool timeLength;
    }

    public PlayerEvent() {
      this._timeLength = 0;
      this.__isset.timeLength = true;
    }

    public void EndEvent()
    {
    }

    public PlayerEventType EventType {
      get {
        return _eventType;
      }
      set {
        __isset.eventType = true;
        this._eventType = value;
      }
    }

    public double TimeTrigger {
      get {
        return _timeTrigger;
      }
      set {
        __isset.timeTrigger = true;
        this._timeTrigger = value;
      }
    }

    public int ScenarioId {
      get {
        return _scenarioId;
      }
      set {
        __isset.scenarioId = true;
        this._scenarioId = value;
      }
    }

    public double TimeLength {
      get {
        return _timeLength;
      }
      set {
        __isset.timeLength = true;
        this._timeLength = value;
      }
    }

    public Isset __isset;

    public void Read (TProtocol iprot)
    {
      TField field;
      iprot.ReadStructBegin();
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              EventType = (PlayerEventType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Double) {
              TimeTrigger = iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              ScenarioId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Double) {
              TimeLength = iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(TProtocol oprot) {
      TStruct struc = new TStruct("PlayerEvent");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.eventType) {
        field.Name = "eventType";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32((int)EventType);
        oprot.WriteFieldEnd();
      }
      if (__isset.timeTrigger) {
        field.Name = "timeTrigger";
        field.Type = TType.Double;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(TimeTrigger);
        oprot.WriteFieldEnd();
      }
      if (__isset.scenarioId) {
        field.Name = "scenarioId";
        field.Type = TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(ScenarioId);
        oprot.WriteFieldEnd();
      }
      if (__isset.timeLength) {
        field.Name = "timeLength";
        field.Type = TType.Double;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(TimeLength);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("PlayerEvent(");
      __sb.Append("EventType: ");
      __sb.Append(this.EventType);
      __sb.Append(",TimeTrigger: ");
      __sb.Append(this.TimeTrigger);
      __sb.Append(",ScenarioId: ");
      __sb.Append(this.ScenarioId);
      __sb.Append(",TimeLength: ");
      __sb.Append(this.TimeLength);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
