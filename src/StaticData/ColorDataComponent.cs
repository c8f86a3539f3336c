/*
 * Holds one entity's color settings as a Thrift-serialized component. These are two material names
 * plus normal, enemy, spawn, detected and background color channels and two flash durations, all
 * as doubles. Every property setter also raises a matching flag in __isset. Write uses those flags
 * to pick which of the 24 numbered fields go out, and Read walks incoming fields by number and
 * feeds each one through the same setters. A fresh instance already flags componentType, a and
 * enemyA, so Write emits those three even if nothing else is set. Clone rebuilds an instance
 * through the setters, and ToString prints every value whether or not it is flagged.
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
	public class ColorDataComponent : System.ICloneable, IComponent, TAbstractBase
	{
		/// <summary>
		/// Assigning these backing fields directly skips the matching __isset flag, so Write would
		/// leave that value out; the properties keep the two in step.
		/// </summary>
		private string _id;
		private string _parentEntityId;
		private ComponentType _componentType;
		private string _material;
		private string _enemyMaterial;
		/// <summary>
		/// No setter clamps the channels, so any double, including negatives or NaN, is stored as
		/// given; A and EnemyA start at 1 from the constructor and all others at 0.
		/// </summary>
		private double _r;
		private double _g;
		private double _b;
		private double _a;
		private double _enemyR;
		private double _enemyG;
		private double _enemyB;
		private double _enemyA;
		private double _spawnR;
		private double _spawnG;
		private double _spawnB;
		private double _flashTime;
		private double _detectedR;
		private double _detectedG;
		private double _detectedB;
		private double _detectedFlashTime;
		private double _backgroundR;
		private double _backgroundG;
		private double _backgroundB;

		/// <summary>
		/// Records which fields have been assigned by a setter, by Read or by the constructor.
		/// Because it is a public field, a caller can clear a flag to drop that field from Write
		/// without touching its value.
		/// </summary>
		public Isset __isset;
		[Serializable]
		public struct Isset {
			public bool id;
			public bool parentEntityId;
			public bool componentType;
			public bool material;
			public bool enemyMaterial;
			public bool r;
			public bool g;
			public bool b;
			public bool a;
			public bool enemyR;
			public bool enemyG;
			public bool enemyB;
			public bool enemyA;
			public bool spawnR;
			public bool spawnG;
			public bool spawnB;
			public bool flashTime;
			public bool detectedR;
			public bool detectedG;
			public bool detectedB;
			public bool detectedFlashTime;
			public bool backgroundR;
			public bool backgroundG;
			public bool backgroundB;
		}

		/// <summary>
		/// Sets the type tag and alpha defaults of 1 with their flags raised. A default instance
		/// therefore writes fields 3, 9 and 13. Setting only R = 0.5 makes Write emit fields 3, 6,
		/// 9 and 13.
		/// </summary>
		public ColorDataComponent() {
			this._componentType = StaticData.ComponentType.ColorDataComponent;
			this.__isset.componentType = true;
			this._a = 1;
			this.__isset.a = true;
			this._enemyA = 1;
			this.__isset.enemyA = true;
		}

		/// <summary>
		/// Copies through the setters, so every property assigned here is flagged in the copy. A
		/// source that set only R still yields a copy whose Write emits G, B and the other doubles
		/// as 0. An empty or null Material or EnemyMaterial becomes null, and Write skips null
		/// strings.
		/// </summary>
		public object Clone() {
			return new ColorDataComponent() {
				Id = string.Copy(this.Id),
				ParentEntityId = string.Copy(this.ParentEntityId),
				Material = string.IsNullOrEmpty(this.Material) ? null : string.Copy(this.Material),
				EnemyMaterial = string.IsNullOrEmpty(this.EnemyMaterial) ? null : string.Copy(this.EnemyMaterial),
				R = this.R,
				G = this.G,
				B = this.B,
				A = this.A,
				EnemyR = this.EnemyR,
				EnemyG = this.EnemyG,
				EnemyB = this.EnemyB,
				EnemyA = this.EnemyA,
				DetectedR = this.DetectedR,
				DetectedG = this.DetectedG,
				DetectedB = this.DetectedB,
				DetectedFlashTime = this.DetectedFlashTime,
				SpawnR = this.SpawnR,
				SpawnG = this.SpawnG,
				SpawnB = this.SpawnB,
				FlashTime = this.FlashTime,
				BackgroundR = this.BackgroundR,
				BackgroundG = this.BackgroundG,
				BackgroundB = this.BackgroundB,
			};
		}

		/// <summary>
		/// Setting any value, even null, raises the flag; Write still skips a null Id because it
		/// checks both the flag and the value.
		/// </summary>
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

		/// <summary>
		/// Read can put any int here, because casting to the enum does not check that the value is
		/// a defined member.
		/// </summary>
		public ComponentType ComponentType {
			get {
				return _componentType;
			}
			set {
				__isset.componentType = true;
				this._componentType = value;
			}
		}

		/// <summary>
		/// As with Id, assigning null flags the field, but Write omits it while the value is null.
		/// </summary>
		public string Material {
			get {
				return _material;
			}
			set {
				__isset.material = true;
				this._material = value;
			}
		}

		public string EnemyMaterial {
			get {
				return _enemyMaterial;
			}
			set {
				__isset.enemyMaterial = true;
				this._enemyMaterial = value;
			}
		}

		/// <summary>
		/// This double setter and the ones below all store the value and raise the flag; there is
		/// no way through a property to mark a field unset again.
		/// </summary>
		public double R {
			get {
				return _r;
			}
			set {
				__isset.r = true;
				this._r = value;
			}
		}

		public double G {
			get {
				return _g;
			}
			set {
				__isset.g = true;
				this._g = value;
			}
		}

		public double B {
			get {
				return _b;
			}
			set {
				__isset.b = true;
				this._b = value;
			}
		}

		/// <summary>
		/// The constructor has already flagged A, so it is written as 1 unless it is reassigned or
		/// __isset.a is cleared.
		/// </summary>
		public double A {
			get {
				return _a;
			}
			set {
				__isset.a = true;
				this._a = value;
			}
		}

		public double EnemyR {
			get {
				return _enemyR;
			}
			set {
				__isset.enemyR = true;
				this._enemyR = value;
			}
		}

		public double EnemyG {
			get {
				return _enemyG;
			}
			set {
				__isset.enemyG = true;
				this._enemyG = value;
			}
		}

		public double EnemyB {
			get {
				return _enemyB;
			}
			set {
				__isset.enemyB = true;
				this._enemyB = value;
			}
		}

		public double EnemyA {
			get {
				return _enemyA;
			}
			set {
				__isset.enemyA = true;
				this._enemyA = value;
			}
		}

		/// <summary>
		/// Spawn channels have no alpha and no default, so they stay at 0 and unflagged until
		/// assigned.
		/// </summary>
		public double SpawnR {
			get {
				return _spawnR;
			}
			set {
				__isset.spawnR = true;
				this._spawnR = value;
			}
		}

		public double SpawnG {
			get {
				return _spawnG;
			}
			set {
				__isset.spawnG = true;
				this._spawnG = value;
			}
		}

		public double SpawnB {
			get {
				return _spawnB;
			}
			set {
				__isset.spawnB = true;
				this._spawnB = value;
			}
		}

		/// <summary>
		/// Set only through this property or field 17 in Read; nothing in this class uses it.
		/// </summary>
		public double FlashTime {
			get {
				return _flashTime;
			}
			set {
				__isset.flashTime = true;
				this._flashTime = value;
			}
		}

		/// <summary>
		/// Detected channels and DetectedFlashTime start at 0 and unflagged, like the spawn group.
		/// </summary>
		public double DetectedR {
			get {
				return _detectedR;
			}
			set {
				__isset.detectedR = true;
				this._detectedR = value;
			}
		}

		public double DetectedG {
			get {
				return _detectedG;
			}
			set {
				__isset.detectedG = true;
				this._detectedG = value;
			}
		}

		public double DetectedB {
			get {
				return _detectedB;
			}
			set {
				__isset.detectedB = true;
				this._detectedB = value;
			}
		}

		public double DetectedFlashTime {
			get {
				return _detectedFlashTime;
			}
			set {
				__isset.detectedFlashTime = true;
				this._detectedFlashTime = value;
			}
		}

		/// <summary>
		/// Background channels likewise have no alpha and start at 0 and unflagged.
		/// </summary>
		public double BackgroundR {
			get {
				return _backgroundR;
			}
			set {
				__isset.backgroundR = true;
				this._backgroundR = value;
			}
		}

		public double BackgroundG {
			get {
				return _backgroundG;
			}
			set {
				__isset.backgroundG = true;
				this._backgroundG = value;
			}
		}

		public double BackgroundB {
			get {
				return _backgroundB;
			}
			set {
				__isset.backgroundB = true;
				this._backgroundB = value;
			}
		}

		/// <summary>
		/// Reads fields until the protocol's Stop marker and dispatches each one by its number
		/// through its property, so flags follow the data. Values are only overwritten, never
		/// cleared. Reading into a used instance therefore merges: fields missing from the stream
		/// keep what they had, including the constructor's A and EnemyA of 1.
		/// </summary>
		public void Read (TProtocol iprot)
		{
			TField field;
			iprot.ReadStructBegin();
			while (true)
			{
				field = iprot.ReadFieldBegin();
				// Stop is tested before the switch because a Stop header carries no ID or payload
				// to read or skip.
				if (field.Type == TType.Stop) { 
					break;
				}
				switch (field.ID)
				{
					case 1:
						// A known ID with the wrong wire type is skipped rather than read; for
						// example, field 1 arriving as I32 leaves Id and its flag unchanged.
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
						if (field.Type == TType.String) {
							Material = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.String) {
							EnemyMaterial = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Double) {
							R = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Double) {
							G = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Double) {
							B = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 9:
						if (field.Type == TType.Double) {
							A = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 10:
						if (field.Type == TType.Double) {
							EnemyR = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 11:
						if (field.Type == TType.Double) {
							EnemyG = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 12:
						if (field.Type == TType.Double) {
							EnemyB = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 13:
						if (field.Type == TType.Double) {
							EnemyA = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 14:
						if (field.Type == TType.Double) {
							SpawnR = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 15:
						if (field.Type == TType.Double) {
							SpawnG = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 16:
						if (field.Type == TType.Double) {
							SpawnB = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 17:
						if (field.Type == TType.Double) {
							FlashTime = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 18:
						if (field.Type == TType.Double) {
							DetectedR = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 19:
						if (field.Type == TType.Double) {
							DetectedG = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 20:
						if (field.Type == TType.Double) {
							DetectedB = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 21:
						if (field.Type == TType.Double) {
							DetectedFlashTime = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 22:
						if (field.Type == TType.Double) {
							BackgroundR = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 23:
						if (field.Type == TType.Double) {
							BackgroundG = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 24:
						if (field.Type == TType.Double) {
							BackgroundB = iprot.ReadDouble();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown field numbers, such as 25, are skipped whole, so streams that carry
					// extra fields still parse.
					default: 
						TProtocolUtil.Skip(iprot, field.Type);
						break;
				}
				// Runs after every non-Stop field, skipped ones included, keeping each
				// ReadFieldBegin paired with its end.
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// Emits flagged fields in ascending ID order, then the Stop marker that ends Read's loop.
		/// Names, types and IDs here must match Read's switch. If an ID changes on one side only,
		/// the other side skips the field as unknown or mistyped.
		/// </summary>
		public void Write(TProtocol oprot) {
			TStruct struc = new TStruct("ColorDataComponent");
			oprot.WriteStructBegin(struc);
			// A single TField is reused, with its name, type and ID reassigned before each
			// WriteFieldBegin.
			TField field = new TField();
			// String fields need both a raised flag and a non-null value, because a setter flags
			// even null; numeric fields need only the flag.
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
			// This flag is raised in the constructor, so field 3 goes out unless a caller clears
			// __isset.componentType.
			if (__isset.componentType) {
				field.Name = "componentType";
				field.Type = TType.I32;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				// The enum is written as its underlying int, which Read casts back.
				oprot.WriteI32((int)ComponentType);
				oprot.WriteFieldEnd();
			}
			if (Material != null && __isset.material) {
				field.Name = "material";
				field.Type = TType.String;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(Material);
				oprot.WriteFieldEnd();
			}
			if (EnemyMaterial != null && __isset.enemyMaterial) {
				field.Name = "enemyMaterial";
				field.Type = TType.String;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(EnemyMaterial);
				oprot.WriteFieldEnd();
			}
			if (__isset.r) {
				field.Name = "r";
				field.Type = TType.Double;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(R);
				oprot.WriteFieldEnd();
			}
			if (__isset.g) {
				field.Name = "g";
				field.Type = TType.Double;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(G);
				oprot.WriteFieldEnd();
			}
			if (__isset.b) {
				field.Name = "b";
				field.Type = TType.Double;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(B);
				oprot.WriteFieldEnd();
			}
			// With no assignment, this writes the constructor's value of 1, as does enemyA below.
			if (__isset.a) {
				field.Name = "a";
				field.Type = TType.Double;
				field.ID = 9;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(A);
				oprot.WriteFieldEnd();
			}
			if (__isset.enemyR) {
				field.Name = "enemyR";
				field.Type = TType.Double;
				field.ID = 10;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(EnemyR);
				oprot.WriteFieldEnd();
			}
			if (__isset.enemyG) {
				field.Name = "enemyG";
				field.Type = TType.Double;
				field.ID = 11;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(EnemyG);
				oprot.WriteFieldEnd();
			}
			if (__isset.enemyB) {
				field.Name = "enemyB";
				field.Type = TType.Double;
				field.ID = 12;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(EnemyB);
				oprot.WriteFieldEnd();
			}
			if (__isset.enemyA) {
				field.Name = "enemyA";
				field.Type = TType.Double;
				field.ID = 13;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(EnemyA);
				oprot.WriteFieldEnd();
			}
			if (__isset.spawnR) {
				field.Name = "spawnR";
				field.Type = TType.Double;
				field.ID = 14;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(SpawnR);
				oprot.WriteFieldEnd();
			}
			if (__isset.spawnG) {
				field.Name = "spawnG";
				field.Type = TType.Double;
				field.ID = 15;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(SpawnG);
				oprot.WriteFieldEnd();
			}
			if (__isset.spawnB) {
				field.Name = "spawnB";
				field.Type = TType.Double;
				field.ID = 16;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(SpawnB);
				oprot.WriteFieldEnd();
			}
			if (__isset.flashTime) {
				field.Name = "flashTime";
				field.Type = TType.Double;
				field.ID = 17;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(FlashTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.detectedR) {
				field.Name = "detectedR";
				field.Type = TType.Double;
				field.ID = 18;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(DetectedR);
				oprot.WriteFieldEnd();
			}
			if (__isset.detectedG) {
				field.Name = "detectedG";
				field.Type = TType.Double;
				field.ID = 19;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(DetectedG);
				oprot.WriteFieldEnd();
			}
			if (__isset.detectedB) {
				field.Name = "detectedB";
				field.Type = TType.Double;
				field.ID = 20;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(DetectedB);
				oprot.WriteFieldEnd();
			}
			if (__isset.detectedFlashTime) {
				field.Name = "detectedFlashTime";
				field.Type = TType.Double;
				field.ID = 21;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(DetectedFlashTime);
				oprot.WriteFieldEnd();
			}
			if (__isset.backgroundR) {
				field.Name = "backgroundR";
				field.Type = TType.Double;
				field.ID = 22;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(BackgroundR);
				oprot.WriteFieldEnd();
			}
			if (__isset.backgroundG) {
				field.Name = "backgroundG";
				field.Type = TType.Double;
				field.ID = 23;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(BackgroundG);
				oprot.WriteFieldEnd();
			}
			if (__isset.backgroundB) {
				field.Name = "backgroundB";
				field.Type = TType.Double;
				field.ID = 24;
				oprot.WriteFieldBegin(field);
				oprot.WriteDouble(BackgroundB);
				oprot.WriteFieldEnd();
			}
			// Without this marker, a reader would go on reading whatever follows as more fields of
			// this struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		/// <summary>
		/// Prints all properties in field-number order regardless of flags, so unset doubles show
		/// as 0 and null strings show as nothing after their label. Doubles use the current
		/// culture's format, so 0.5 may appear as 0,5, beside the comma separators.
		/// </summary>
		public override string ToString() {
			StringBuilder __sb = new StringBuilder("ColorDataComponent(");
			__sb.Append("Id: ");
			__sb.Append(Id);
			__sb.Append(",ParentEntityId: ");
			__sb.Append(ParentEntityId);
			__sb.Append(",ComponentType: ");
			__sb.Append(ComponentType);
			__sb.Append(",Material: ");
			__sb.Append(Material);
			__sb.Append(",EnemyMaterial: ");
			__sb.Append(EnemyMaterial);
			__sb.Append(",R: ");
			__sb.Append(R);
			__sb.Append(",G: ");
			__sb.Append(G);
			__sb.Append(",B: ");
			__sb.Append(B);
			__sb.Append(",A: ");
			__sb.Append(A);
			__sb.Append(",EnemyR: ");
			__sb.Append(EnemyR);
			__sb.Append(",EnemyG: ");
			__sb.Append(EnemyG);
			__sb.Append(",EnemyB: ");
			__sb.Append(EnemyB);
			__sb.Append(",EnemyA: ");
			__sb.Append(EnemyA);
			__sb.Append(",SpawnR: ");
			__sb.Append(SpawnR);
			__sb.Append(",SpawnG: ");
			__sb.Append(SpawnG);
			__sb.Append(",SpawnB: ");
			__sb.Append(SpawnB);
			__sb.Append(",FlashTime: ");
			__sb.Append(FlashTime);
			__sb.Append(",DetectedR: ");
			__sb.Append(DetectedR);
			__sb.Append(",DetectedG: ");
			__sb.Append(DetectedG);
			__sb.Append(",DetectedB: ");
			__sb.Append(DetectedB);
			__sb.Append(",DetectedFlashTime: ");
			__sb.Append(DetectedFlashTime);
			__sb.Append(",BackgroundR: ");
			__sb.Append(BackgroundR);
			__sb.Append(",BackgroundG: ");
			__sb.Append(BackgroundG);
			__sb.Append(",BackgroundB: ");
			__sb.Append(BackgroundB);
			__sb.Append(")");
			return __sb.ToString();
		}

	}
}
