/*
 * Holds one resource entry of three optional fields (an enum resource type, a double amount and a
 * sprite path string) and moves it to and from a Thrift protocol. Each property setter raises the
 * matching __isset flag. Write checks those flags to decide which fields go on the wire, and Read
 * assigns through the same setters, so a round trip keeps the set/unset state. Fields are matched
 * by numeric ID 1 to 3, not by name.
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
  public class ResourceBundleAmount : Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase
  {
    private CityResourceType _bundleResourceType;
    private double _bundleResourceAmount;
    private string _bundleResourceSpritePath;

    /// <summary>
    /// Records which fields were assigned through a setter or by Read. It is a public field, so a
    /// caller can clear a flag directly to drop that field from the next Write without changing its
    /// value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool bundleResourceType;
      public bool bundleResourceAmount;
      public bool bundleResourceSpritePath;
    }

    public ResourceBundleAmount() {
    }

    public CityResourceType BundleResourceType
    {
      get
      {
        return _bundleResourceType;
      }
      set
      {
        __isset.bundleResourceType = true;
        this._bundleResourceType = value;
      }
    }

    public double BundleResourceAmount
    {
      get
      {
        return _bundleResourceAmount;
      }
      set
      {
        __isset.bundleResourceAmount = true;
        this._bundleResourceAmount = value;
      }
    }

    public string BundleResourceSpritePath
    {
      get
      {
        return _bundleResourceSpritePath;
      }
      set
      {
        __isset.bundleResourceSpritePath = true;
        this._bundleResourceSpritePath = value;
      }
    }

    /// <summary>
    /// Consumes fields until the Stop marker. An unknown ID, or a known ID with an unexpected wire
    /// type, is skipped so the stream stays aligned. Nothing is reset first, so fields missing from
    /// the input keep their current values and flags.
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
              // The int is cast straight to the enum, so a number with no named member is still
              // stored as-is.
              BundleResourceType = (CityResourceType)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Double) {
              BundleResourceAmount = iprot.ReadDouble();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String) {
              BundleResourceSpritePath = iprot.ReadString();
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
    /// Emits only fields whose flag is set. For example, with only BundleResourceAmount = 2.5
    /// assigned, the output is field 2 as a double followed by Stop. An assigned default such as
    /// 0.0 is still written, because the flag decides and not the value.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("ResourceBundleAmount");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      if (__isset.bundleResourceType) {
        field.Name = "bundleResourceType";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32((int)BundleResourceType);
        oprot.WriteFieldEnd();
      }
      if (__isset.bundleResourceAmount) {
        field.Name = "bundleResourceAmount";
        field.Type = Thrift.Protocol.TType.Double;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteDouble(BundleResourceAmount);
        oprot.WriteFieldEnd();
      }
      // A path set to null raises the flag, but the null check keeps it off the wire.
      if (BundleResourceSpritePath != null && __isset.bundleResourceSpritePath) {
        field.Name = "bundleResourceSpritePath";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(BundleResourceSpritePath);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ResourceBundleAmount(");
      __sb.Append("BundleResourceType: ");
      __sb.Append(BundleResourceType);
      __sb.Append(",BundleResourceAmount: ");
      __sb.Append(BundleResourceAmount);
      __sb.Append(",BundleResourceSpritePath: ");
      __sb.Append(BundleResourceSpritePath);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
