using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	public class DataRegion : IMetaStruct {
		public static uint STATIC_CLASS_ID = 209181203u;
		public uint CLASS_ID() {return 209181203u;}
		public string CLASS_NAME() {return "DataRegion";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataRegion) other);}
		public void copyFrom(DataRegion other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataRegion clone = new DataRegion();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataRegion.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	public class DataGate : IMetaStruct {
		public static uint STATIC_CLASS_ID = 161271475u;
		public uint CLASS_ID() {return 161271475u;}
		public string CLASS_NAME() {return "DataGate";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataGate) other);}
		public void copyFrom(DataGate other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataGate clone = new DataGate();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataGate.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	public class DataTreasureSearchDungeon : IMetaStruct {
		public static uint STATIC_CLASS_ID = 258419477u;
		public uint CLASS_ID() {return 258419477u;}
		public string CLASS_NAME() {return "DataTreasureSearchDungeon";}
		public uint id = 0;

		public void reset() {
			id = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataTreasureSearchDungeon) other);}
		public void copyFrom(DataTreasureSearchDungeon other) {
			reset();
			id = other.id;
		}
		public virtual IMetaStruct clone() {
			DataTreasureSearchDungeon clone = new DataTreasureSearchDungeon();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataTreasureSearchDungeon.id', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// A saved memory variable: its id and name, four numbers (stored at float precision) and a string.
	/// </summary>
	public class DataVar : IMetaStruct {
		public static uint STATIC_CLASS_ID = 175514230u;
		public uint CLASS_ID() {return 175514230u;}
		public string CLASS_NAME() {return "DataVar";}
		public uint player_id = 0;
		public uint id = 0;
		public string name = string.Empty;
		public double x = 0;
		public double y = 0;
		public double z = 0;
		public double w = 0;
		public string s = string.Empty;

		public void reset() {
			player_id = 0;
			id = 0;
			name = string.Empty;
			x = 0;
			y = 0;
			z = 0;
			w = 0;
			s = string.Empty;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((DataVar) other);}
		public void copyFrom(DataVar other) {
			reset();
			player_id = other.player_id;
			id = other.id;
			name = other.name;
			x = other.x;
			y = other.y;
			z = other.z;
			w = other.w;
			s = other.s;
		}
		public virtual IMetaStruct clone() {
			DataVar clone = new DataVar();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(player_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(name)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)x)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)y)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)z)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat((float)w)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(s)) != MetaIoError.OK) return err;
			return err;
		}
		public virtual MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadU32(ref player_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.player_id', " + err); return err;}
			if ((err = reader.ReadU32(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.id', " + err); return err;}
			if ((err = reader.ReadString(ref name)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.name', " + err); return err;}
			float x_conv = 0;
			if ((err = reader.ReadFloat(ref x_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.x', " + err); return err;}
			x = x_conv;
			float y_conv = 0;
			if ((err = reader.ReadFloat(ref y_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.y', " + err); return err;}
			y = y_conv;
			float z_conv = 0;
			if ((err = reader.ReadFloat(ref z_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.z', " + err); return err;}
			z = z_conv;
			float w_conv = 0;
			if ((err = reader.ReadFloat(ref w_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.w', " + err); return err;}
			w = w_conv;
			if ((err = reader.ReadString(ref s)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'DataVar.s', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 8; }
	}
}
