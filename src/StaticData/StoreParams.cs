/*
 * Carries one optional integer store setting and moves it through a Thrift protocol as field ID 1.
 * The setter raises __isset.premiumSpendingConfirmationAmount, and Write includes the field only
 * when that flag is set. Read assigns it through the same setter, so the flag survives a round
 * trip.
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
  public class StoreParams : Thrift.Protocol.TAbstractBase, Thrift.Protocol.TBase
  {
    private int _premiumSpendingConfirmationAmount;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool premiumSpendingConfirmationAmount;
    }

    public StoreParams() {
    }

    public int PremiumSpendingConfirmationAmount
    {
      get
      {
        return _premiumSpendingConfirmationAmount;
      }
      set
      {
        __isset.premiumSpendingConfirmationAmount = true;
        this._premiumSpendingConfirmationAmount = value;
      }
    }

    /// <summary>
    /// Any field other than ID 1 with type I32 is skipped. If the input lacks that field, the
    /// current value and flag remain as they were.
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
              PremiumSpendingConfirmationAmount = iprot.ReadI32();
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      TStruct struc = new TStruct("StoreParams");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // An explicit 0 is written, because the flag gates output rather than the value. An
      // unassigned instance writes just the Stop marker.
      if (__isset.premiumSpendingConfirmationAmount) {
        field.Name = "premiumSpendingConfirmationAmount";
        field.Type = Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(PremiumSpendingConfirmationAmount);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("StoreParams(");
      __sb.Append("PremiumSpendingConfirmationAmount: ");
      // Prints the value even when unset, which shows as 0 in that case.
      __sb.Append(PremiumSpendingConfirmationAmount);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
