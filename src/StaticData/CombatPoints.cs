/*
 * Carries an integer point total for one entity as a Thrift-serialized component, together with
 * id, parent entity id and type tag. Setters raise flags in __isset, Write emits only flagged
 * fields (strings must also be non-null), and Read fills fields 1 to 4 through those setters.
 * Since the constructor flags componentType, a default instance writes field 3 alone.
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
	public class CombatPoints : System.ICloneable, IComponent, TAbstractBase
	{
		private string _id;
		private string _parentEntityId;
		private ComponentType _componentType;
		/// <summary>
		/// Starts at 0 and unflagged; assigning Points, even 0, raises the flag.
		/// </summary>
		private int _points;

		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool id;
			public bool parentEntityId;
			public bool componentType;
			public bool points;
		}

		public CombatPoints() {
			this._componentType = StaticData.ComponentType.CombatPoints;
			this.__isset.componentType = true;
		}

		/// <summary>
		/// MemberwiseClone copies the Isset struct by value, so the copy starts with the source's
		/// flags, and later changes to either do not affect the other.
		/// </summary>
		public object Clone() {
			return MemberwiseClone();
		}

		public string Id {
			get {
				return _id;
			}
			set {
				__isset.id = true;
				this._id = value;
			}
		}

		public string ParentEntityId {
			get {
				return _parentEntityId;
			}
			set {
				__isset.parentEntityId = true;
				this._parentEntityId = value;
			}
		}

		public ComponentType ComponentType {
			get {
				return _componentType;
			}
			set {
				__isset.componentType = true;
				this._componentType = value;
			}
		}

		public int Points {
			get {
				return _points;
			}
			set {
				__isset.points = true;
				this._points = value;
			}
		}

		/// <summary>
		/// Follows the same loop as the color component: unknown IDs, or field 4 arriving with a
		/// type other than I32, are skipped and leave Points unchanged.
		/// </summary>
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
						if (field.Type == TType.String) {
							Id = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.String) {
							ParentEntityId = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32) {
							ComponentType = (StaticData.ComponentType)iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32) {
							// Any signed 32-bit value, negatives included, is stored as given.
							Points = iprot.ReadI32();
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
			TStruct struc = new TStruct("CombatPoints");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (Id != null && __isset.id) {
				field.Name = "id";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Id);
				oprot.WriteFieldEnd();
			}
			if (ParentEntityId != null && __isset.parentEntityId) {
				field.Name = "parentEntityId";
				field.Type = TType.String;
				field.ID = 2;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(ParentEntityId);
				oprot.WriteFieldEnd();
			}
			if (__isset.componentType) {
				field.Name = "componentType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32((int)ComponentType);
				oprot.WriteFieldEnd();
			}
			// Only the flag is checked, so an assigned 0 is still written.
			if (__isset.points) {
				field.Name = "points";
				field.Type = TType.I32;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteI32(Points);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Shows Points even when unflagged, so an unassigned 0 looks the same as an assigned one.
		/// </summary>
		public override string ToString() {
			StringBuilder __sb = new StringBuilder("CombatPoints(");
			__sb.Append("Id: ");
			__sb.Append(Id);
			__sb.Append(",ParentEntityId: ");
			__sb.Append(ParentEntityId);
			__sb.Append(",ComponentType: ");
			__sb.Append(ComponentType);
			__sb.Append(",Points: ");
			__sb.Append(Points);
			__sb.Append(")");
			return __sb.ToString();
		}

	}
}
