using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	public struct ConfTarget : IMetaStruct {
		public static uint STATIC_CLASS_ID = 129851551u;
		public uint CLASS_ID() {return 129851551u;}
		public string CLASS_NAME() {return "ConfTarget";}
		public EnumTargetType type;
		public EnumParty party;

		public void reset() {
			type = (EnumTargetType)0;
			party = (EnumParty)0;
		}
		public void copy(IMetaStruct other) {copyFrom((ConfTarget) other);}
		public void copyFrom(ConfTarget other) {
			reset();
			type = other.type;
			party = other.party;
		}
		public IMetaStruct clone() {
			ConfTarget clone = new ConfTarget();
			clone.copy(this);
			return clone;
		}
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteI32((int)type)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)party)) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			int type_conv = 0;
			if ((err = reader.ReadI32(ref type_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTarget.type', " + err); return err;}
			type = (EnumTargetType)type_conv;
			int party_conv = 0;
			if ((err = reader.ReadI32(ref party_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTarget.party', " + err); return err;}
			party = (EnumParty)party_conv;
			return err;
		}
		public int getFieldsCount() { return 2; }
	}

	public struct ConfVec3 : IMetaStruct {
		public static uint STATIC_CLASS_ID = 152719467u;
		public uint CLASS_ID() {return 152719467u;}
		public string CLASS_NAME() {return "ConfVec3";}
		public float x;
		public float y;
		public float z;

		public void reset() {
			x = 0;
			y = 0;
			z = 0;
		}
		public void copy(IMetaStruct other) {copyFrom((ConfVec3) other);}
		public void copyFrom(ConfVec3 other) {
			reset();
			x = other.x;
			y = other.y;
			z = other.z;
		}
		public IMetaStruct clone() {
			ConfVec3 clone = new ConfVec3();
			clone.copy(this);
			return clone;
		}
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteFloat(x)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(y)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(z)) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadFloat(ref x)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.x', " + err); return err;}
			if ((err = reader.ReadFloat(ref y)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.y', " + err); return err;}
			if ((err = reader.ReadFloat(ref z)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.z', " + err); return err;}
			return err;
		}
		public int getFieldsCount() { return 3; }
	}

	public struct ConfColor : IMetaStruct {
		public static uint STATIC_CLASS_ID = 76973940u;
		public uint CLASS_ID() {return 76973940u;}
		public string CLASS_NAME() {return "ConfColor";}
		public float r;
		public float g;
		public float b;
		public float a;

		public void reset() {
			r = 0;
			g = 0;
			b = 0;
			a = 0;
		}
		public void copy(IMetaStruct other) {copyFrom((ConfColor) other);}
		public void copyFrom(ConfColor other) {
			reset();
			r = other.r;
			g = other.g;
			b = other.b;
			a = other.a;
		}
		public IMetaStruct clone() {
			ConfColor clone = new ConfColor();
			clone.copy(this);
			return clone;
		}
		public MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteFloat(r)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(g)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(b)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(a)) != MetaIoError.OK) return err;
			return err;
		}
		public MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.ReadFloat(ref r)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfColor.r', " + err); return err;}
			if ((err = reader.ReadFloat(ref g)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfColor.g', " + err); return err;}
			if ((err = reader.ReadFloat(ref b)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfColor.b', " + err); return err;}
			if ((err = reader.ReadFloat(ref a)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfColor.a', " + err); return err;}
			return err;
		}
		public int getFieldsCount() { return 4; }
	}

	public class ConfTransform : IMetaStruct {
		public static uint STATIC_CLASS_ID = 75117495u;
		public uint CLASS_ID() {return 75117495u;}
		public string CLASS_NAME() {return "ConfTransform";}
		public ConfVec3 t = default(ConfVec3);
		public ConfVec3 r = default(ConfVec3);
		public ConfVec3 s = default(ConfVec3);

		public void reset() {
			t.reset();
			r.reset();
			s.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfTransform) other);}
		public void copyFrom(ConfTransform other) {
			reset();
			t.copyFrom(other.t);
			r.copyFrom(other.r);
			s.copyFrom(other.s);
		}
		public virtual IMetaStruct clone() {
			ConfTransform clone = new ConfTransform();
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
			if ((err = t.write(writer)) != MetaIoError.OK) return err;
			if ((err = r.write(writer)) != MetaIoError.OK) return err;
			if ((err = s.write(writer)) != MetaIoError.OK) return err;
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
			if ((err = t.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.t', " + err); return err;}
			if ((err = r.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.r', " + err); return err;}
			if ((err = s.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.s', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}

	public class ConfRange : IMetaStruct {
		public static uint STATIC_CLASS_ID = 87252564u;
		public uint CLASS_ID() {return 87252564u;}
		public string CLASS_NAME() {return "ConfRange";}
		public float min = 0;
		public float max = 0;

		public void reset() {
			min = 0;
			max = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfRange) other);}
		public void copyFrom(ConfRange other) {
			reset();
			min = other.min;
			max = other.max;
		}
		public virtual IMetaStruct clone() {
			ConfRange clone = new ConfRange();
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
			if ((err = writer.WriteFloat(min)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(max)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadFloat(ref min)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfRange.min', " + err); return err;}
			if ((err = reader.ReadFloat(ref max)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfRange.max', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 2; }
		/// <summary>
		/// A value in [min, max], both ends included.
		/// </summary>
		public float Random() { return UnityEngine.Random.Range(min, max); }
	}

	/// <summary>
	/// A reward: an amount of a prototype with a chance p of p_max, or one of / all of nested rewards.
	/// </summary>
	public class ConfReward : IMetaStruct {
		public static uint STATIC_CLASS_ID = 237879216u;
		public uint CLASS_ID() {return 237879216u;}
		public string CLASS_NAME() {return "ConfReward";}
		public uint proto_id = 0;
		public uint amount = 0;
		public uint amount2 = 0;
		public uint p = 0;
		public uint p_max = 0;
		public uint times = 0;
		public List<ConfReward> one_of = new List<ConfReward>();
		public List<ConfReward> all = new List<ConfReward>();

		public void reset() {
			proto_id = 0;
			amount = 0;
			amount2 = 0;
			p = 0;
			p_max = 0;
			times = 0;
			if (one_of == null) one_of = new List<ConfReward>(); else one_of.Clear();
			if (all == null) all = new List<ConfReward>(); else all.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfReward) other);}
		public void copyFrom(ConfReward other) {
			reset();
			proto_id = other.proto_id;
			amount = other.amount;
			amount2 = other.amount2;
			p = other.p;
			p_max = other.p_max;
			times = other.times;
			for (int i = 0; other.one_of != null && i < other.one_of.Count; ++i) { var tmp = new ConfReward(); tmp.copyFrom(other.one_of[i]); one_of.Add(tmp); }
			for (int i = 0; other.all != null && i < other.all.Count; ++i) { var tmp = new ConfReward(); tmp.copyFrom(other.all[i]); all.Add(tmp); }
		}
		public virtual IMetaStruct clone() {
			ConfReward clone = new ConfReward();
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
			if ((err = writer.WriteU32(proto_id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(amount)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(amount2)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(p)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(p_max)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(times)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(one_of == null ? 0 : one_of.Count)) != MetaIoError.OK) return err;
			for (int i = 0; one_of != null && i < one_of.Count; ++i) {
				if ((err = one_of[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(all == null ? 0 : all.Count)) != MetaIoError.OK) return err;
			for (int i = 0; all != null && i < all.Count; ++i) {
				if ((err = all[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.proto_id', " + err); return err;}
			if ((err = reader.ReadU32(ref amount)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.amount', " + err); return err;}
			if ((err = reader.ReadU32(ref amount2)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.amount2', " + err); return err;}
			if ((err = reader.ReadU32(ref p)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.p', " + err); return err;}
			if ((err = reader.ReadU32(ref p_max)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.p_max', " + err); return err;}
			if ((err = reader.ReadU32(ref times)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.times', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.one_of', " + err); return err;}
			int one_of_count = 0;
			if ((err = reader.GetArraySize(ref one_of_count)) != MetaIoError.OK) return err;
			for (; one_of_count > 0; --one_of_count) {
				ConfReward tmp = new ConfReward();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.one_of', " + err); return err;}
				one_of.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.all', " + err); return err;}
			int all_count = 0;
			if ((err = reader.GetArraySize(ref all_count)) != MetaIoError.OK) return err;
			for (; all_count > 0; --all_count) {
				ConfReward tmp = new ConfReward();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.all', " + err); return err;}
				all.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual int getFieldsCount() { return 8; }
		public ConfReward DeepClone() { return (ConfReward)clone(); }
	}

	public class ConfAttackSoundFX : IMetaStruct {
		public static uint STATIC_CLASS_ID = 191062396u;
		public uint CLASS_ID() {return 191062396u;}
		public string CLASS_NAME() {return "ConfAttackSoundFX";}
		public ConfSound crit = new ConfSound();
		public ConfSound hit = new ConfSound();
		public ConfSound block = new ConfSound();
		public ConfSound dodge = new ConfSound();

		public void reset() {
			if (crit == null) crit = new ConfSound(); else crit.reset();
			if (hit == null) hit = new ConfSound(); else hit.reset();
			if (block == null) block = new ConfSound(); else block.reset();
			if (dodge == null) dodge = new ConfSound(); else dodge.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfAttackSoundFX) other);}
		public void copyFrom(ConfAttackSoundFX other) {
			reset();
			crit.copyFrom(other.crit);
			hit.copyFrom(other.hit);
			block.copyFrom(other.block);
			dodge.copyFrom(other.dodge);
		}
		public virtual IMetaStruct clone() {
			ConfAttackSoundFX clone = new ConfAttackSoundFX();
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
			if ((err = crit.write(writer)) != MetaIoError.OK) return err;
			if ((err = hit.write(writer)) != MetaIoError.OK) return err;
			if ((err = block.write(writer)) != MetaIoError.OK) return err;
			if ((err = dodge.write(writer)) != MetaIoError.OK) return err;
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
			if ((err = crit.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.crit', " + err); return err;}
			if ((err = hit.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.hit', " + err); return err;}
			if ((err = block.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.block', " + err); return err;}
			if ((err = dodge.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.dodge', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 4; }
	}

	public class ConfBaseStatsItem : IMetaStruct {
		public static uint STATIC_CLASS_ID = 60037956u;
		public uint CLASS_ID() {return 60037956u;}
		public string CLASS_NAME() {return "ConfBaseStatsItem";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfBaseStatsItem) other);}
		public void copyFrom(ConfBaseStatsItem other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfBaseStatsItem clone = new ConfBaseStatsItem();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfBoosterIconInfo : IMetaStruct {
		public static uint STATIC_CLASS_ID = 29109391u;
		public uint CLASS_ID() {return 29109391u;}
		public string CLASS_NAME() {return "ConfBoosterIconInfo";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfBoosterIconInfo) other);}
		public void copyFrom(ConfBoosterIconInfo other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfBoosterIconInfo clone = new ConfBoosterIconInfo();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfLimit : IMetaStruct {
		public static uint STATIC_CLASS_ID = 232138749u;
		public uint CLASS_ID() {return 232138749u;}
		public string CLASS_NAME() {return "ConfLimit";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfLimit) other);}
		public void copyFrom(ConfLimit other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfLimit clone = new ConfLimit();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfLootGenerateParam : IMetaStruct {
		public static uint STATIC_CLASS_ID = 236980532u;
		public uint CLASS_ID() {return 236980532u;}
		public string CLASS_NAME() {return "ConfLootGenerateParam";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfLootGenerateParam) other);}
		public void copyFrom(ConfLootGenerateParam other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfLootGenerateParam clone = new ConfLootGenerateParam();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfPromoEvent : IMetaStruct {
		public static uint STATIC_CLASS_ID = 19764979u;
		public uint CLASS_ID() {return 19764979u;}
		public string CLASS_NAME() {return "ConfPromoEvent";}
		public int tag;

		public void reset() {
			tag = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfPromoEvent) other);}
		public void copyFrom(ConfPromoEvent other) {
			reset();
			tag = other.tag;
		}
		public virtual IMetaStruct clone() {
			ConfPromoEvent clone = new ConfPromoEvent();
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
			if ((err = writer.WriteI32(tag)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadI32(ref tag)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfPromoEvent.tag', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	public class ConfExtraRating : IMetaStruct {
		public static uint STATIC_CLASS_ID = 78279209u;
		public uint CLASS_ID() {return 78279209u;}
		public string CLASS_NAME() {return "ConfExtraRating";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfExtraRating) other);}
		public void copyFrom(ConfExtraRating other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfExtraRating clone = new ConfExtraRating();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfAffixRating : IMetaStruct {
		public static uint STATIC_CLASS_ID = 155704807u;
		public uint CLASS_ID() {return 155704807u;}
		public string CLASS_NAME() {return "ConfAffixRating";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfAffixRating) other);}
		public void copyFrom(ConfAffixRating other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfAffixRating clone = new ConfAffixRating();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfRatingCoeff : IMetaStruct {
		public static uint STATIC_CLASS_ID = 78399305u;
		public uint CLASS_ID() {return 78399305u;}
		public string CLASS_NAME() {return "ConfRatingCoeff";}
		public float enemy = 0;

		public void reset() {
			enemy = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfRatingCoeff) other);}
		public void copyFrom(ConfRatingCoeff other) {
			reset();
			enemy = other.enemy;
		}
		public virtual IMetaStruct clone() {
			ConfRatingCoeff clone = new ConfRatingCoeff();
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
			if ((err = writer.WriteFloat(enemy)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadFloat(ref enemy)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfRatingCoeff.enemy', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	public class ConfPriceAsMobKillSpec : IMetaStruct {
		public static uint STATIC_CLASS_ID = 37878047u;
		public uint CLASS_ID() {return 37878047u;}
		public string CLASS_NAME() {return "ConfPriceAsMobKillSpec";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfPriceAsMobKillSpec) other);}
		public void copyFrom(ConfPriceAsMobKillSpec other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfPriceAsMobKillSpec clone = new ConfPriceAsMobKillSpec();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	public class ConfGoldForChest : IMetaStruct {
		public static uint STATIC_CLASS_ID = 158539228u;
		public uint CLASS_ID() {return 158539228u;}
		public string CLASS_NAME() {return "ConfGoldForChest";}
		public uint drop_percentage = 0;
		public float mult = 0;
		public float variation = 0;

		public void reset() {
			drop_percentage = 0;
			mult = 0;
			variation = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfGoldForChest) other);}
		public void copyFrom(ConfGoldForChest other) {
			reset();
			drop_percentage = other.drop_percentage;
			mult = other.mult;
			variation = other.variation;
		}
		public virtual IMetaStruct clone() {
			ConfGoldForChest clone = new ConfGoldForChest();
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
			if ((err = writer.WriteU32(drop_percentage)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(mult)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(variation)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref drop_percentage)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.drop_percentage', " + err); return err;}
			if ((err = reader.ReadFloat(ref mult)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.mult', " + err); return err;}
			if ((err = reader.ReadFloat(ref variation)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.variation', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}

	public class ConfGoldToGems : IMetaStruct {
		public static uint STATIC_CLASS_ID = 223258011u;
		public uint CLASS_ID() {return 223258011u;}
		public string CLASS_NAME() {return "ConfGoldToGems";}

		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfGoldToGems) other);}
		public void copyFrom(ConfGoldToGems other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfGoldToGems clone = new ConfGoldToGems();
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
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// An affix socket of an item prototype: a fixed affix (0 = picked by the loot settings), the
	/// chance affix_p of affix_p_max that the socket is filled, and a fixed value (0 = rolled).
	/// </summary>
	public class ConfAffixSocket : IMetaStruct {
		public static uint STATIC_CLASS_ID = 236860286u;
		public uint CLASS_ID() {return 236860286u;}
		public string CLASS_NAME() {return "ConfAffixSocket";}
		public uint affix = 0;
		public uint affix_p = 0;
		public uint affix_p_max = 0;
		public float value = 0;

		public void reset() {
			affix = 0;
			affix_p = 0;
			affix_p_max = 0;
			value = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfAffixSocket) other);}
		public void copyFrom(ConfAffixSocket other) {
			reset();
			affix = other.affix;
			affix_p = other.affix_p;
			affix_p_max = other.affix_p_max;
			value = other.value;
		}
		public virtual IMetaStruct clone() {
			ConfAffixSocket clone = new ConfAffixSocket();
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
			if ((err = writer.WriteU32(affix)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(affix_p)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(affix_p_max)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(value)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref affix)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAffixSocket.affix', " + err); return err;}
			if ((err = reader.ReadU32(ref affix_p)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAffixSocket.affix_p', " + err); return err;}
			if ((err = reader.ReadU32(ref affix_p_max)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAffixSocket.affix_p_max', " + err); return err;}
			if ((err = reader.ReadFloat(ref value)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAffixSocket.value', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 4; }
	}
}
