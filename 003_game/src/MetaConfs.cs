/*
 * Value types for the game config: small structs for a target, a vector and a color, and classes
 * for ranges, rewards, sounds, affix sockets, world and location settings, stat color rules,
 * billing items, memory variables and unit flags. Every type stores itself as one array through
 * IDataWriter and IDataReader, fields in a fixed order, and types based on ConfBase put id and
 * strid first in that same array. read turns a missing array into StructIsNull. readFields resets,
 * then reads in write order and stops at the first error after logging the field name. copyFrom
 * rebuilds lists of nested types element by element with new objects, while lists of numbers and
 * enums are copied by AddRange.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	/// <summary>
	/// A value struct: assignment copies both fields, and new ConfTarget() has both enums at their
	/// zero value.
	/// </summary>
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
		/// <summary>
		/// other is unboxed to ConfTarget; any other IMetaStruct type throws InvalidCastException.
		/// </summary>
		public void copy(IMetaStruct other) {copyFrom((ConfTarget) other);}
		public void copyFrom(ConfTarget other) {
			reset();
			type = other.type;
			party = other.party;
		}
		/// <summary>
		/// this is boxed when passed to copy, and the local is boxed again on return, so the caller
		/// gets a separate copy.
		/// </summary>
		public IMetaStruct clone() {
			ConfTarget clone = new ConfTarget();
			clone.copy(this);
			return clone;
		}
		/// <summary>
		/// Stored as [type, party], with each enum written as its int value.
		/// </summary>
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
		/// <summary>
		/// Methods of a struct change the variable they are called on. Called on a copy, such as a
		/// value read out of a list, the change stays in that copy.
		/// </summary>
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			int type_conv = 0;
			// The value goes through an int temporary because ReadI32 takes a ref int, and an enum
			// field cannot be passed there.
			if ((err = reader.ReadI32(ref type_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTarget.type', " + err); return err;}
			type = (EnumTargetType)type_conv;
			int party_conv = 0;
			if ((err = reader.ReadI32(ref party_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTarget.party', " + err); return err;}
			// Any int becomes a party value, whether or not EnumParty names it.
			party = (EnumParty)party_conv;
			return err;
		}
		public int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// Three floats stored as [x, y, z]; a default ConfVec3 is (0, 0, 0).
	/// </summary>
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
		/// <summary>
		/// Plain value copy; reset before it changes nothing, since every field is overwritten.
		/// </summary>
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
		/// <summary>
		/// For example, (1, 2.5, 0) is written by JsonDataWriter as [1,2.5,0].
		/// </summary>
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
			// Used as a nested field, a missing vector array surfaces as StructIsNull to the
			// owning type's readFields.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			// JsonDataReader accepts a JSON integer such as 1 as well as 1.5 here, but a string
			// gives TypeMismatch.
			if ((err = reader.ReadFloat(ref x)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.x', " + err); return err;}
			if ((err = reader.ReadFloat(ref y)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.y', " + err); return err;}
			if ((err = reader.ReadFloat(ref z)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfVec3.z', " + err); return err;}
			return err;
		}
		/// <summary>
		/// 3 counts x, y and z, the length of the stored array.
		/// </summary>
		public int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// Four floats stored as [r, g, b, a]; reset sets alpha to 0 like the other channels.
	/// </summary>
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
		/// <summary>
		/// Returns a boxed ConfColor that is independent of this value.
		/// </summary>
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
		/// <summary>
		/// Reading stops at the first channel that fails. Channels read before it keep their
		/// values, and the rest stay 0 from reset.
		/// </summary>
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

	/// <summary>
	/// A class that holds three ConfVec3 values, so copying a ConfTransform reference shares the
	/// object, while clone gives separate vectors.
	/// </summary>
	public class ConfTransform : IMetaStruct {
		public static uint STATIC_CLASS_ID = 75117495u;
		public uint CLASS_ID() {return 75117495u;}
		public string CLASS_NAME() {return "ConfTransform";}
		/// <summary>
		/// default(ConfVec3) is all zeros, so a new transform has every component at 0.
		/// </summary>
		public ConfVec3 t = default(ConfVec3);
		public ConfVec3 r = default(ConfVec3);
		public ConfVec3 s = default(ConfVec3);

		/// <summary>
		/// t, r and s are fields, so reset, copyFrom and read change them in place. Through a
		/// property, each call would act on a temporary copy instead.
		/// </summary>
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
		/// <summary>
		/// The vectors nest: the record is [[tx,ty,tz],[rx,ry,rz],[sx,sy,sz]].
		/// </summary>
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
			// A missing inner array is logged as StructIsNull under 'ConfTransform.t', 'r' or 's'.
			// Vectors read before the failing one keep their values.
			if ((err = t.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.t', " + err); return err;}
			if ((err = r.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.r', " + err); return err;}
			if ((err = s.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfTransform.s', " + err); return err;}
			return err;
		}
		/// <summary>
		/// 3 counts the three vectors, not the nine floats inside them.
		/// </summary>
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// Two floats stored as [min, max]; both start at 0.
	/// </summary>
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
		/// <summary>
		/// Copies plain values, so the ranges share no state afterwards.
		/// </summary>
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
		/// <summary>
		/// Values are taken as stored; nothing checks that min is not above max.
		/// </summary>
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
		/// <summary>
		/// Rewards nest through one_of and all, so one record can describe a tree of rewards.
		/// </summary>
		public static uint STATIC_CLASS_ID = 237879216u;
		public uint CLASS_ID() {return 237879216u;}
		public string CLASS_NAME() {return "ConfReward";}
		public uint proto_id = 0;
		public uint amount = 0;
		public uint amount2 = 0;
		public uint p = 0;
		public uint p_max = 0;
		public uint times = 0;
		/// <summary>
		/// Both lists hold whole ConfReward records, so nesting goes as deep as the data does.
		/// </summary>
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
		/// <summary>
		/// Recursive copy: each nested reward becomes a new ConfReward filled by copyFrom, down
		/// through all levels, so the copy shares no nested reward with other.
		/// </summary>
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
		/// <summary>
		/// For example, proto_id 5, amount 10, amount2 0, p 1, p_max 2, times 1, one nested reward
		/// in one_of and none in all give [5,10,0,1,2,1,[[...]],[]].
		/// </summary>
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
			// These fields are unsigned, so a negative JSON number fails ReadU32 with
			// TypeMismatch.
			if ((err = reader.ReadU32(ref proto_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.proto_id', " + err); return err;}
			if ((err = reader.ReadU32(ref amount)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.amount', " + err); return err;}
			if ((err = reader.ReadU32(ref amount2)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.amount2', " + err); return err;}
			if ((err = reader.ReadU32(ref p)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.p', " + err); return err;}
			if ((err = reader.ReadU32(ref p_max)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.p_max', " + err); return err;}
			if ((err = reader.ReadU32(ref times)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.times', " + err); return err;}
			// Each list is opened, sized, read element by element and closed. A failure in one_of
			// leaves all empty from reset.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfReward.one_of', " + err); return err;}
			int one_of_count = 0;
			if ((err = reader.GetArraySize(ref one_of_count)) != MetaIoError.OK) return err;
			for (; one_of_count > 0; --one_of_count) {
				ConfReward tmp = new ConfReward();
				// Each nested reward enters its own array through read. A failure deep inside
				// returns through every level, and each level logs it under its own field name.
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
		/// <summary>
		/// 6 numbers plus the 2 lists give the 8 elements of the stored array.
		/// </summary>
		public virtual int getFieldsCount() { return 8; }
		/// <summary>
		/// The cast back to ConfReward always holds, because clone creates a ConfReward.
		/// </summary>
		public ConfReward DeepClone() { return (ConfReward)clone(); }
	}

	/// <summary>
	/// Four ConfSound records stored one after another, each as its own nested array.
	/// </summary>
	public class ConfAttackSoundFX : IMetaStruct {
		public static uint STATIC_CLASS_ID = 191062396u;
		public uint CLASS_ID() {return 191062396u;}
		public string CLASS_NAME() {return "ConfAttackSoundFX";}
		public ConfSound crit = new ConfSound();
		public ConfSound hit = new ConfSound();
		public ConfSound block = new ConfSound();
		public ConfSound dodge = new ConfSound();

		public void reset() {
			// A null field gets a new ConfSound; otherwise the existing object is reset and kept,
			// so other code holding it sees the reset.
			if (crit == null) crit = new ConfSound(); else crit.reset();
			if (hit == null) hit = new ConfSound(); else hit.reset();
			if (block == null) block = new ConfSound(); else block.reset();
			if (dodge == null) dodge = new ConfSound(); else dodge.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfAttackSoundFX) other);}
		public void copyFrom(ConfAttackSoundFX other) {
			reset();
			// reset above guarantees each target is non-null before copyFrom is called on it.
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
		/// <summary>
		/// Written as [[crit...],[hit...],[block...],[dodge...]], with each inner array produced by
		/// ConfSound.write.
		/// </summary>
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
			// Each sound is read into the object that reset made sure exists. A sound whose array
			// is missing is logged as StructIsNull under its own field name.
			if ((err = crit.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.crit', " + err); return err;}
			if ((err = hit.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.hit', " + err); return err;}
			if ((err = block.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.block', " + err); return err;}
			if ((err = dodge.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAttackSoundFX.dodge', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// Holds no fields: it is written as [], and reading only needs an array to be present.
	/// </summary>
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
		/// <summary>
		/// Nothing to read; JsonDataReader skips any elements of the stored array when read calls
		/// EndArray.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// No fields, so every instance is stored the same way, as an empty array.
	/// </summary>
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
			// A missing array still counts as a failure, reported as StructIsNull, even though no
			// field would be read.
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
	/// Holds no fields; write gives [], and read accepts any array at this position.
	/// </summary>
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

	/// <summary>
	/// No fields, stored as an empty array; copy and clone only run reset.
	/// </summary>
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
			// Like the other field-less types, this only checks that an array sits at the reader's
			// position.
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
	/// A single int tag stored as [tag], starting at 0.
	/// </summary>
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
			// A tag outside the int range, or a number with a fraction, fails TryGetInt32 in
			// JsonDataReader and gives TypeMismatch.
			if ((err = reader.ReadI32(ref tag)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfPromoEvent.tag', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// No fields; stored as [].
	/// </summary>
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

	/// <summary>
	/// Holds nothing; write produces an empty array, and read checks only that one is present.
	/// </summary>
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

	/// <summary>
	/// One float stored as [enemy], 0 after reset.
	/// </summary>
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
			// On failure enemy stays 0 from reset, and the error is returned to the caller.
			if ((err = reader.ReadFloat(ref enemy)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfRatingCoeff.enemy', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// No fields; write and read handle just the empty array.
	/// </summary>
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

	/// <summary>
	/// Stored as [drop_percentage, mult, variation], the first unsigned and the other two floats.
	/// </summary>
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
			// drop_percentage is unsigned, so the reader rejects negative values with TypeMismatch
			// instead of wrapping them.
			if ((err = reader.ReadU32(ref drop_percentage)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.drop_percentage', " + err); return err;}
			if ((err = reader.ReadFloat(ref mult)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.mult', " + err); return err;}
			if ((err = reader.ReadFloat(ref variation)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGoldForChest.variation', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// No fields; stored as [].
	/// </summary>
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
		/// <summary>
		/// affix, affix_p and affix_p_max are unsigned and value is a float; all four start at 0.
		/// </summary>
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
		/// <summary>
		/// For example, affix 12, affix_p 1, affix_p_max 4 and value 0 are written as [12,1,4,0].
		/// </summary>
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
		/// <summary>
		/// ProtoItem reads each socket through read, so a socket array that is present but too
		/// short fails here with NotFound from the first missing field.
		/// </summary>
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

	/// <summary>
	/// Adds a list of unsigned region values after ConfBase's id and strid.
	/// </summary>
	public class ConfWorld : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 72485598u;
		public override uint CLASS_ID() {return 72485598u;}
		public override string CLASS_NAME() {return "ConfWorld";}
		public List<uint> regions = new List<uint>();

		public override void reset() {
			base.reset();
			if (regions == null) regions = new List<uint>(); else regions.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfWorld) other);}
		public void copyFrom(ConfWorld other) {
			reset();
			base.copyFrom(other);
			// Numbers are copied by AddRange, so the two lists are separate but hold equal values.
			if (other.regions != null) regions.AddRange(other.regions);
		}
		public override IMetaStruct clone() {
			ConfWorld clone = new ConfWorld();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// Stored flat as [id, "strid", [r1, r2, ...]], three elements in all.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(regions == null ? 0 : regions.Count)) != MetaIoError.OK) return err;
			for (int i = 0; regions != null && i < regions.Count; ++i) {
				if ((err = writer.WriteU32(regions[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			// id and strid come first because ConfBase.readFields resets through the virtual call
			// and would clear regions read earlier.
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWorld.regions', " + err); return err;}
			int regions_count = 0;
			if ((err = reader.GetArraySize(ref regions_count)) != MetaIoError.OK) return err;
			// The loop runs once per stored element; an empty array leaves regions empty.
			for (; regions_count > 0; --regions_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWorld.regions', " + err); return err;}
				regions.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase plus the regions list give 3.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Adds an unsigned list of prices after id and strid.
	/// </summary>
	public class ConfInventoryUpgrade : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 72493517u;
		public override uint CLASS_ID() {return 72493517u;}
		public override string CLASS_NAME() {return "ConfInventoryUpgrade";}
		public List<uint> prices = new List<uint>();

		public override void reset() {
			base.reset();
			if (prices == null) prices = new List<uint>(); else prices.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfInventoryUpgrade) other);}
		public void copyFrom(ConfInventoryUpgrade other) {
			reset();
			base.copyFrom(other);
			if (other.prices != null) prices.AddRange(other.prices);
		}
		public override IMetaStruct clone() {
			ConfInventoryUpgrade clone = new ConfInventoryUpgrade();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			// A null list is written as [], so readers always find the prices array.
			if ((err = writer.BeginArray(prices == null ? 0 : prices.Count)) != MetaIoError.OK) return err;
			for (int i = 0; prices != null && i < prices.Count; ++i) {
				if ((err = writer.WriteU32(prices[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfInventoryUpgrade.prices', " + err); return err;}
			int prices_count = 0;
			if ((err = reader.GetArraySize(ref prices_count)) != MetaIoError.OK) return err;
			for (; prices_count > 0; --prices_count) {
				uint tmp = 0;
				// A non-integer or negative price stops the read with TypeMismatch, and prices
				// read before it stay in the list.
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfInventoryUpgrade.prices', " + err); return err;}
				prices.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase plus 1 list give 3.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Adds one ConfScript value, nodes, after id and strid.
	/// </summary>
	public class ConfStandaloneScript : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 50980212u;
		public override uint CLASS_ID() {return 50980212u;}
		public override string CLASS_NAME() {return "ConfStandaloneScript";}
		public ConfScript nodes = default(ConfScript);

		public override void reset() {
			base.reset();
			// nodes is reset in place, the same way it is copied and read in place below.
			nodes.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfStandaloneScript) other);}
		public void copyFrom(ConfStandaloneScript other) {
			reset();
			base.copyFrom(other);
			nodes.copyFrom(other.nodes);
		}
		public override IMetaStruct clone() {
			ConfStandaloneScript clone = new ConfStandaloneScript();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			// nodes writes its own nested array, so the record is [id, "strid", [...nodes...]].
			if ((err = nodes.write(writer)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			// A missing nodes array is logged as StructIsNull under 'ConfStandaloneScript.nodes'.
			if ((err = nodes.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStandaloneScript.nodes', " + err); return err;}
			return err;
		}
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Three scalars followed by three unsigned lists, one per class list.
	/// </summary>
	public class ConfLocationAbilities : IMetaStruct {
		public static uint STATIC_CLASS_ID = 98944024u;
		public uint CLASS_ID() {return 98944024u;}
		public string CLASS_NAME() {return "ConfLocationAbilities";}
		public EnumItemQuality quality = (EnumItemQuality)0;
		public uint amount = 0;
		public uint p = 0;
		public List<uint> warrior = new List<uint>();
		public List<uint> archer = new List<uint>();
		public List<uint> wizard = new List<uint>();

		public void reset() {
			quality = (EnumItemQuality)0;
			amount = 0;
			p = 0;
			if (warrior == null) warrior = new List<uint>(); else warrior.Clear();
			if (archer == null) archer = new List<uint>(); else archer.Clear();
			if (wizard == null) wizard = new List<uint>(); else wizard.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfLocationAbilities) other);}
		public void copyFrom(ConfLocationAbilities other) {
			reset();
			quality = other.quality;
			amount = other.amount;
			p = other.p;
			// Each list is copied by AddRange into a list that reset has just cleared, so nothing
			// from earlier contents remains.
			if (other.warrior != null) warrior.AddRange(other.warrior);
			if (other.archer != null) archer.AddRange(other.archer);
			if (other.wizard != null) wizard.AddRange(other.wizard);
		}
		public virtual IMetaStruct clone() {
			ConfLocationAbilities clone = new ConfLocationAbilities();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// For example, quality 1, amount 2, p 50, warrior {3,4}, archer {} and wizard {5} give
		/// [1,2,50,[3,4],[],[5]].
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteI32((int)quality)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(amount)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(p)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(warrior == null ? 0 : warrior.Count)) != MetaIoError.OK) return err;
			for (int i = 0; warrior != null && i < warrior.Count; ++i) {
				if ((err = writer.WriteU32(warrior[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(archer == null ? 0 : archer.Count)) != MetaIoError.OK) return err;
			for (int i = 0; archer != null && i < archer.Count; ++i) {
				if ((err = writer.WriteU32(archer[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(wizard == null ? 0 : wizard.Count)) != MetaIoError.OK) return err;
			for (int i = 0; wizard != null && i < wizard.Count; ++i) {
				if ((err = writer.WriteU32(wizard[i])) != MetaIoError.OK) return err;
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
			int quality_conv = 0;
			if ((err = reader.ReadI32(ref quality_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.quality', " + err); return err;}
			quality = (EnumItemQuality)quality_conv;
			if ((err = reader.ReadU32(ref amount)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.amount', " + err); return err;}
			if ((err = reader.ReadU32(ref p)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.p', " + err); return err;}
			// The three lists are read one after another. If warrior fails, archer and wizard stay
			// empty from reset.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.warrior', " + err); return err;}
			int warrior_count = 0;
			if ((err = reader.GetArraySize(ref warrior_count)) != MetaIoError.OK) return err;
			for (; warrior_count > 0; --warrior_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.warrior', " + err); return err;}
				warrior.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.archer', " + err); return err;}
			int archer_count = 0;
			if ((err = reader.GetArraySize(ref archer_count)) != MetaIoError.OK) return err;
			for (; archer_count > 0; --archer_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.archer', " + err); return err;}
				archer.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.wizard', " + err); return err;}
			int wizard_count = 0;
			if ((err = reader.GetArraySize(ref wizard_count)) != MetaIoError.OK) return err;
			for (; wizard_count > 0; --wizard_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationAbilities.wizard', " + err); return err;}
				wizard.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 3 scalars plus 3 lists give 6.
		/// </summary>
		public virtual int getFieldsCount() { return 6; }
	}

	/// <summary>
	/// Pairs one unsigned location value with a list of ConfLocationAbilities.
	/// </summary>
	public class ConfAbilities2LocationsItem : IMetaStruct {
		public static uint STATIC_CLASS_ID = 23990434u;
		public uint CLASS_ID() {return 23990434u;}
		public string CLASS_NAME() {return "ConfAbilities2LocationsItem";}
		public uint location = 0;
		public List<ConfLocationAbilities> abilities = new List<ConfLocationAbilities>();

		public void reset() {
			location = 0;
			if (abilities == null) abilities = new List<ConfLocationAbilities>(); else abilities.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfAbilities2LocationsItem) other);}
		public void copyFrom(ConfAbilities2LocationsItem other) {
			reset();
			location = other.location;
			// Each ConfLocationAbilities is copied into a new object, so the copy's lists are
			// separate from other's.
			for (int i = 0; other.abilities != null && i < other.abilities.Count; ++i) { var tmp = new ConfLocationAbilities(); tmp.copyFrom(other.abilities[i]); abilities.Add(tmp); }
		}
		public virtual IMetaStruct clone() {
			ConfAbilities2LocationsItem clone = new ConfAbilities2LocationsItem();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// Stored as [location, [[...abilities...], ...]], each ability as its own 6-element array.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.WriteU32(location)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(abilities == null ? 0 : abilities.Count)) != MetaIoError.OK) return err;
			for (int i = 0; abilities != null && i < abilities.Count; ++i) {
				if ((err = abilities[i].write(writer)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref location)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAbilities2LocationsItem.location', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAbilities2LocationsItem.abilities', " + err); return err;}
			int abilities_count = 0;
			if ((err = reader.GetArraySize(ref abilities_count)) != MetaIoError.OK) return err;
			for (; abilities_count > 0; --abilities_count) {
				ConfLocationAbilities tmp = new ConfLocationAbilities();
				// A failure inside one ability is logged first under its own field and then here
				// under 'ConfAbilities2LocationsItem.abilities'.
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAbilities2LocationsItem.abilities', " + err); return err;}
				abilities.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// A ConfBase record that holds a list of location items, so the data nests three levels deep
	/// down to the lists of unsigned values.
	/// </summary>
	public class ConfAbilities2Locations : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 137258975u;
		public override uint CLASS_ID() {return 137258975u;}
		public override string CLASS_NAME() {return "ConfAbilities2Locations";}
		public List<ConfAbilities2LocationsItem> items = new List<ConfAbilities2LocationsItem>();

		public override void reset() {
			base.reset();
			if (items == null) items = new List<ConfAbilities2LocationsItem>(); else items.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfAbilities2Locations) other);}
		public void copyFrom(ConfAbilities2Locations other) {
			reset();
			base.copyFrom(other);
			// The deep copy goes through every level: items, then their abilities, then the lists
			// of numbers.
			for (int i = 0; other.items != null && i < other.items.Count; ++i) { var tmp = new ConfAbilities2LocationsItem(); tmp.copyFrom(other.items[i]); items.Add(tmp); }
		}
		public override IMetaStruct clone() {
			ConfAbilities2Locations clone = new ConfAbilities2Locations();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			// The record is [id, "strid", [[location, [...]], ...]].
			if ((err = writer.BeginArray(items == null ? 0 : items.Count)) != MetaIoError.OK) return err;
			for (int i = 0; items != null && i < items.Count; ++i) {
				if ((err = items[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			// The base fields must come first, because the virtual reset inside
			// ConfBase.readFields would otherwise clear items.
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAbilities2Locations.items', " + err); return err;}
			int items_count = 0;
			if ((err = reader.GetArraySize(ref items_count)) != MetaIoError.OK) return err;
			for (; items_count > 0; --items_count) {
				ConfAbilities2LocationsItem tmp = new ConfAbilities2LocationsItem();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfAbilities2Locations.items', " + err); return err;}
				items.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase plus the items list give 3.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// A float, a string and an enum stored as [delta_total, "title", type].
	/// </summary>
	public class ConfLocationLevelDifficultyItem : IMetaStruct {
		public static uint STATIC_CLASS_ID = 255587919u;
		public uint CLASS_ID() {return 255587919u;}
		public string CLASS_NAME() {return "ConfLocationLevelDifficultyItem";}
		public float delta_total = 0;
		public string title = string.Empty;
		public EnumLevelRelativeDifficulty type = (EnumLevelRelativeDifficulty)0;

		public void reset() {
			delta_total = 0;
			title = string.Empty;
			type = (EnumLevelRelativeDifficulty)0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfLocationLevelDifficultyItem) other);}
		public void copyFrom(ConfLocationLevelDifficultyItem other) {
			reset();
			delta_total = other.delta_total;
			// Strings are immutable, so sharing the reference with other is the same as copying
			// the text.
			title = other.title;
			type = other.type;
		}
		public virtual IMetaStruct clone() {
			ConfLocationLevelDifficultyItem clone = new ConfLocationLevelDifficultyItem();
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
			if ((err = writer.WriteFloat(delta_total)) != MetaIoError.OK) return err;
			// JsonDataWriter writes a null title as "", so data it produced always holds a string
			// here.
			if ((err = writer.WriteString(title)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)type)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadFloat(ref delta_total)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationLevelDifficultyItem.delta_total', " + err); return err;}
			// JsonDataReader accepts only a JSON string; a JSON null gives TypeMismatch, and title
			// stays "" from reset.
			if ((err = reader.ReadString(ref title)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationLevelDifficultyItem.title', " + err); return err;}
			int type_conv = 0;
			if ((err = reader.ReadI32(ref type_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationLevelDifficultyItem.type', " + err); return err;}
			// Any stored int becomes a type value, named by EnumLevelRelativeDifficulty or not.
			type = (EnumLevelRelativeDifficulty)type_conv;
			return err;
		}
		public virtual int getFieldsCount() { return 3; }
	}

	/// <summary>
	/// A ConfBase record that holds a list of difficulty items.
	/// </summary>
	public class ConfLocationLevelDifficulty : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 159717794u;
		public override uint CLASS_ID() {return 159717794u;}
		public override string CLASS_NAME() {return "ConfLocationLevelDifficulty";}
		public List<ConfLocationLevelDifficultyItem> items = new List<ConfLocationLevelDifficultyItem>();

		public override void reset() {
			base.reset();
			if (items == null) items = new List<ConfLocationLevelDifficultyItem>(); else items.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfLocationLevelDifficulty) other);}
		public void copyFrom(ConfLocationLevelDifficulty other) {
			reset();
			base.copyFrom(other);
			for (int i = 0; other.items != null && i < other.items.Count; ++i) { var tmp = new ConfLocationLevelDifficultyItem(); tmp.copyFrom(other.items[i]); items.Add(tmp); }
		}
		public override IMetaStruct clone() {
			ConfLocationLevelDifficulty clone = new ConfLocationLevelDifficulty();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			// Stored as [id, "strid", [[delta, "title", type], ...]].
			if ((err = writer.BeginArray(items == null ? 0 : items.Count)) != MetaIoError.OK) return err;
			for (int i = 0; items != null && i < items.Count; ++i) {
				if ((err = items[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationLevelDifficulty.items', " + err); return err;}
			int items_count = 0;
			if ((err = reader.GetArraySize(ref items_count)) != MetaIoError.OK) return err;
			for (; items_count > 0; --items_count) {
				ConfLocationLevelDifficultyItem tmp = new ConfLocationLevelDifficultyItem();
				// Items read before a failing one stay in the list, since nothing is removed on
				// error.
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfLocationLevelDifficulty.items', " + err); return err;}
				items.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase plus the items list give 3.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// An unsigned level followed by three floats, stored as [level, bad, middling, normal].
	/// </summary>
	public class ConfStatsColorRule : IMetaStruct {
		public static uint STATIC_CLASS_ID = 147096698u;
		public uint CLASS_ID() {return 147096698u;}
		public string CLASS_NAME() {return "ConfStatsColorRule";}
		public uint level = 0;
		public float bad = 0;
		public float middling = 0;
		public float normal = 0;

		public void reset() {
			level = 0;
			bad = 0;
			middling = 0;
			normal = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfStatsColorRule) other);}
		public void copyFrom(ConfStatsColorRule other) {
			reset();
			level = other.level;
			bad = other.bad;
			middling = other.middling;
			normal = other.normal;
		}
		public virtual IMetaStruct clone() {
			ConfStatsColorRule clone = new ConfStatsColorRule();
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
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(bad)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(middling)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(normal)) != MetaIoError.OK) return err;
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
			// On failure the remaining floats stay 0 from reset.
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRule.level', " + err); return err;}
			if ((err = reader.ReadFloat(ref bad)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRule.bad', " + err); return err;}
			if ((err = reader.ReadFloat(ref middling)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRule.middling', " + err); return err;}
			if ((err = reader.ReadFloat(ref normal)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRule.normal', " + err); return err;}
			return err;
		}
		public virtual int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// A list of weapon types together with a list of rules, stored as [[types...], [[rule], ...]].
	/// </summary>
	public class ConfStatsColorRuleGroup : IMetaStruct {
		public static uint STATIC_CLASS_ID = 150805036u;
		public uint CLASS_ID() {return 150805036u;}
		public string CLASS_NAME() {return "ConfStatsColorRuleGroup";}
		public List<EnumWeaponType> types = new List<EnumWeaponType>();
		public List<ConfStatsColorRule> ranges = new List<ConfStatsColorRule>();

		public void reset() {
			if (types == null) types = new List<EnumWeaponType>(); else types.Clear();
			if (ranges == null) ranges = new List<ConfStatsColorRule>(); else ranges.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfStatsColorRuleGroup) other);}
		public void copyFrom(ConfStatsColorRuleGroup other) {
			reset();
			// Enum values are copied by AddRange; rules are copied into new ConfStatsColorRule
			// objects.
			if (other.types != null) types.AddRange(other.types);
			for (int i = 0; other.ranges != null && i < other.ranges.Count; ++i) { var tmp = new ConfStatsColorRule(); tmp.copyFrom(other.ranges[i]); ranges.Add(tmp); }
		}
		public virtual IMetaStruct clone() {
			ConfStatsColorRuleGroup clone = new ConfStatsColorRuleGroup();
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
			if ((err = writer.BeginArray(types == null ? 0 : types.Count)) != MetaIoError.OK) return err;
			for (int i = 0; types != null && i < types.Count; ++i) {
				// Enums are written as ints, so the order and values must match the ReadI32 cast
				// below.
				if ((err = writer.WriteI32((int)types[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(ranges == null ? 0 : ranges.Count)) != MetaIoError.OK) return err;
			for (int i = 0; ranges != null && i < ranges.Count; ++i) {
				if ((err = ranges[i].write(writer)) != MetaIoError.OK) return err;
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
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRuleGroup.types', " + err); return err;}
			int types_count = 0;
			if ((err = reader.GetArraySize(ref types_count)) != MetaIoError.OK) return err;
			for (; types_count > 0; --types_count) {
				EnumWeaponType tmp = (EnumWeaponType)0;
				int types_conv = 0;
				// Any int is accepted and cast to EnumWeaponType, including values that name no
				// member.
				if ((err = reader.ReadI32(ref types_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRuleGroup.types', " + err); return err;}
				tmp = (EnumWeaponType)types_conv;
				types.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRuleGroup.ranges', " + err); return err;}
			int ranges_count = 0;
			if ((err = reader.GetArraySize(ref ranges_count)) != MetaIoError.OK) return err;
			for (; ranges_count > 0; --ranges_count) {
				ConfStatsColorRule tmp = new ConfStatsColorRule();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRuleGroup.ranges', " + err); return err;}
				ranges.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 counts the two lists, not their elements.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// A ConfBase record with three lists of rule groups, read and written in the order
	/// damage_reduction, dodge_chance, effect_reduction.
	/// </summary>
	public class ConfStatsColorRules : ConfBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 188807643u;
		public override uint CLASS_ID() {return 188807643u;}
		public override string CLASS_NAME() {return "ConfStatsColorRules";}
		public List<ConfStatsColorRuleGroup> damage_reduction = new List<ConfStatsColorRuleGroup>();
		public List<ConfStatsColorRuleGroup> dodge_chance = new List<ConfStatsColorRuleGroup>();
		public List<ConfStatsColorRuleGroup> effect_reduction = new List<ConfStatsColorRuleGroup>();

		public override void reset() {
			base.reset();
			if (damage_reduction == null) damage_reduction = new List<ConfStatsColorRuleGroup>(); else damage_reduction.Clear();
			if (dodge_chance == null) dodge_chance = new List<ConfStatsColorRuleGroup>(); else dodge_chance.Clear();
			if (effect_reduction == null) effect_reduction = new List<ConfStatsColorRuleGroup>(); else effect_reduction.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ConfStatsColorRules) other);}
		public void copyFrom(ConfStatsColorRules other) {
			reset();
			base.copyFrom(other);
			// Each group is rebuilt with copyFrom, which also rebuilds its rules, so no group or
			// rule is shared with other.
			for (int i = 0; other.damage_reduction != null && i < other.damage_reduction.Count; ++i) { var tmp = new ConfStatsColorRuleGroup(); tmp.copyFrom(other.damage_reduction[i]); damage_reduction.Add(tmp); }
			for (int i = 0; other.dodge_chance != null && i < other.dodge_chance.Count; ++i) { var tmp = new ConfStatsColorRuleGroup(); tmp.copyFrom(other.dodge_chance[i]); dodge_chance.Add(tmp); }
			for (int i = 0; other.effect_reduction != null && i < other.effect_reduction.Count; ++i) { var tmp = new ConfStatsColorRuleGroup(); tmp.copyFrom(other.effect_reduction[i]); effect_reduction.Add(tmp); }
		}
		public override IMetaStruct clone() {
			ConfStatsColorRules clone = new ConfStatsColorRules();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			// Stored as [id, "strid", [groups...], [groups...], [groups...]], five elements in
			// all.
			if ((err = writer.BeginArray(damage_reduction == null ? 0 : damage_reduction.Count)) != MetaIoError.OK) return err;
			for (int i = 0; damage_reduction != null && i < damage_reduction.Count; ++i) {
				if ((err = damage_reduction[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(dodge_chance == null ? 0 : dodge_chance.Count)) != MetaIoError.OK) return err;
			for (int i = 0; dodge_chance != null && i < dodge_chance.Count; ++i) {
				if ((err = dodge_chance[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(effect_reduction == null ? 0 : effect_reduction.Count)) != MetaIoError.OK) return err;
			for (int i = 0; effect_reduction != null && i < effect_reduction.Count; ++i) {
				if ((err = effect_reduction[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			// A failure in one list leaves the lists after it empty from reset, and the error ends
			// the whole read.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.damage_reduction', " + err); return err;}
			int damage_reduction_count = 0;
			if ((err = reader.GetArraySize(ref damage_reduction_count)) != MetaIoError.OK) return err;
			for (; damage_reduction_count > 0; --damage_reduction_count) {
				ConfStatsColorRuleGroup tmp = new ConfStatsColorRuleGroup();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.damage_reduction', " + err); return err;}
				damage_reduction.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.dodge_chance', " + err); return err;}
			int dodge_chance_count = 0;
			if ((err = reader.GetArraySize(ref dodge_chance_count)) != MetaIoError.OK) return err;
			for (; dodge_chance_count > 0; --dodge_chance_count) {
				ConfStatsColorRuleGroup tmp = new ConfStatsColorRuleGroup();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.dodge_chance', " + err); return err;}
				dodge_chance.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.effect_reduction', " + err); return err;}
			int effect_reduction_count = 0;
			if ((err = reader.GetArraySize(ref effect_reduction_count)) != MetaIoError.OK) return err;
			for (; effect_reduction_count > 0; --effect_reduction_count) {
				ConfStatsColorRuleGroup tmp = new ConfStatsColorRuleGroup();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfStatsColorRules.effect_reduction', " + err); return err;}
				effect_reduction.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// 2 from ConfBase plus 3 lists give 5.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 3; }
	}

	/// <summary>
	/// Not based on ConfBase: its id is a string, stored as ["id", usd_price].
	/// </summary>
	public class ConfBillingItem : IMetaStruct {
		public static uint STATIC_CLASS_ID = 52496535u;
		public uint CLASS_ID() {return 52496535u;}
		public string CLASS_NAME() {return "ConfBillingItem";}
		public string id = string.Empty;
		public float usd_price = 0;

		public void reset() {
			id = string.Empty;
			usd_price = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfBillingItem) other);}
		public void copyFrom(ConfBillingItem other) {
			reset();
			id = other.id;
			usd_price = other.usd_price;
		}
		public virtual IMetaStruct clone() {
			ConfBillingItem clone = new ConfBillingItem();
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
			if ((err = writer.WriteString(id)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(usd_price)) != MetaIoError.OK) return err;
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
			// The string id is read first, so a record written with a numeric id fails here with
			// TypeMismatch.
			if ((err = reader.ReadString(ref id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfBillingItem.id', " + err); return err;}
			if ((err = reader.ReadFloat(ref usd_price)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfBillingItem.usd_price', " + err); return err;}
			return err;
		}
		/// <summary>
		/// 2 counts id and usd_price.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// A memory variable set by data: a string, or a number spread over a vector, or a position.
	/// </summary>
	public class ConfMemVar : IMetaStruct {
		public static uint STATIC_CLASS_ID = 119979987u;
		public uint CLASS_ID() {return 119979987u;}
		public string CLASS_NAME() {return "ConfMemVar";}
		/// <summary>
		/// name is a ConfVarName record and pos a ConfVec3 struct; each is stored as its own nested
		/// array.
		/// </summary>
		public ConfVarName name = new ConfVarName();
		public string str = string.Empty;
		public float value = 0;
		public ConfVec3 pos = default(ConfVec3);

		public void reset() {
			// name is replaced only when null, otherwise reset in place; pos, a struct field, is
			// reset in place.
			if (name == null) name = new ConfVarName(); else name.reset();
			str = string.Empty;
			value = 0;
			pos.reset();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfMemVar) other);}
		public void copyFrom(ConfMemVar other) {
			reset();
			name.copyFrom(other.name);
			str = other.str;
			value = other.value;
			pos.copyFrom(other.pos);
		}
		public virtual IMetaStruct clone() {
			ConfMemVar clone = new ConfMemVar();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		/// <summary>
		/// Stored as [[...name...], "str", value, [x,y,z]].
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = name.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(str)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(value)) != MetaIoError.OK) return err;
			if ((err = pos.write(writer)) != MetaIoError.OK) return err;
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
			// A missing name array is logged as StructIsNull; str, value and pos then stay at
			// their reset values.
			if ((err = name.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfMemVar.name', " + err); return err;}
			if ((err = reader.ReadString(ref str)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfMemVar.str', " + err); return err;}
			if ((err = reader.ReadFloat(ref value)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfMemVar.value', " + err); return err;}
			if ((err = pos.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfMemVar.pos', " + err); return err;}
			return err;
		}
		/// <summary>
		/// 4 counts name, str, value and pos, with the nested ones as one element each.
		/// </summary>
		public virtual int getFieldsCount() { return 4; }
	}

	/// <summary>
	/// Unit flags. As a config, -1 leaves a flag as it is; on a unit, each flag is a counter.
	/// </summary>
	public class ConfUnitFlags : IMetaStruct {
		public static uint STATIC_CLASS_ID = 111105765u;
		public uint CLASS_ID() {return 111105765u;}
		public string CLASS_NAME() {return "ConfUnitFlags";}
		/// <summary>
		/// Every flag starts at -1, and reset returns each one to -1, not 0.
		/// </summary>
		public int ignore_obstacles = -1;
		public int is_invincible = -1;
		public int is_mobile = -1;
		public int can_be_interrupted = -1;
		public int is_responsive = -1;
		public int can_use_abilities = -1;
		public int allow_disabling_stat_effects = -1;
		public int allow_modifiers_stat_effects = -1;
		public int allow_dot_stat_effects = -1;
		public int can_be_bumped = -1;
		public int hide_health_bar = -1;

		public void reset() {
			ignore_obstacles = -1;
			is_invincible = -1;
			is_mobile = -1;
			can_be_interrupted = -1;
			is_responsive = -1;
			can_use_abilities = -1;
			allow_disabling_stat_effects = -1;
			allow_modifiers_stat_effects = -1;
			allow_dot_stat_effects = -1;
			can_be_bumped = -1;
			hide_health_bar = -1;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfUnitFlags) other);}
		public void copyFrom(ConfUnitFlags other) {
			reset();
			ignore_obstacles = other.ignore_obstacles;
			is_invincible = other.is_invincible;
			is_mobile = other.is_mobile;
			can_be_interrupted = other.can_be_interrupted;
			is_responsive = other.is_responsive;
			can_use_abilities = other.can_use_abilities;
			allow_disabling_stat_effects = other.allow_disabling_stat_effects;
			allow_modifiers_stat_effects = other.allow_modifiers_stat_effects;
			allow_dot_stat_effects = other.allow_dot_stat_effects;
			can_be_bumped = other.can_be_bumped;
			hide_health_bar = other.hide_health_bar;
		}
		public virtual IMetaStruct clone() {
			ConfUnitFlags clone = new ConfUnitFlags();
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
			// Flags are written as plain ints in field order, so -1 is stored as -1.
			if ((err = writer.WriteI32(ignore_obstacles)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(is_invincible)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(is_mobile)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(can_be_interrupted)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(is_responsive)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(can_use_abilities)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(allow_disabling_stat_effects)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(allow_modifiers_stat_effects)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(allow_dot_stat_effects)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(can_be_bumped)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(hide_health_bar)) != MetaIoError.OK) return err;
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
			// Any int is accepted, -1 included, so a config can leave a flag untouched by storing
			// -1.
			if ((err = reader.ReadI32(ref ignore_obstacles)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.ignore_obstacles', " + err); return err;}
			if ((err = reader.ReadI32(ref is_invincible)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.is_invincible', " + err); return err;}
			if ((err = reader.ReadI32(ref is_mobile)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.is_mobile', " + err); return err;}
			if ((err = reader.ReadI32(ref can_be_interrupted)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.can_be_interrupted', " + err); return err;}
			if ((err = reader.ReadI32(ref is_responsive)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.is_responsive', " + err); return err;}
			if ((err = reader.ReadI32(ref can_use_abilities)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.can_use_abilities', " + err); return err;}
			if ((err = reader.ReadI32(ref allow_disabling_stat_effects)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.allow_disabling_stat_effects', " + err); return err;}
			if ((err = reader.ReadI32(ref allow_modifiers_stat_effects)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.allow_modifiers_stat_effects', " + err); return err;}
			if ((err = reader.ReadI32(ref allow_dot_stat_effects)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.allow_dot_stat_effects', " + err); return err;}
			if ((err = reader.ReadI32(ref can_be_bumped)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.can_be_bumped', " + err); return err;}
			if ((err = reader.ReadI32(ref hide_health_bar)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfUnitFlags.hide_health_bar', " + err); return err;}
			return err;
		}
		/// <summary>
		/// 11 flags, the length of the stored array.
		/// </summary>
		public virtual int getFieldsCount() { return 11; }
		/// <summary>
		/// Count equals the field count, so valid indexes for Get and Set run from 0 to Count() -
		/// 1, which is 10.
		/// </summary>
		public int Count() { return getFieldsCount(); }
		/// <summary>
		/// Indexes follow the write order, so Get(i) returns the value stored at position i of the
		/// array.
		/// </summary>
		public int Get(int i) {
			switch (i) {
				case 0: return ignore_obstacles;
				case 1: return is_invincible;
				case 2: return is_mobile;
				case 3: return can_be_interrupted;
				case 4: return is_responsive;
				case 5: return can_use_abilities;
				case 6: return allow_disabling_stat_effects;
				case 7: return allow_modifiers_stat_effects;
				case 8: return allow_dot_stat_effects;
				case 9: return can_be_bumped;
				case 10: return hide_health_bar;
			}
			// Any index outside 0 to 10 throws ArgumentOutOfRangeException.
			throw new System.ArgumentOutOfRangeException("i");
		}
		/// <summary>
		/// Uses the same index order as Get, so Set(i, Get(i)) leaves the flags unchanged.
		/// </summary>
		public void Set(int i, int v) {
			switch (i) {
				case 0: ignore_obstacles = v; break;
				case 1: is_invincible = v; break;
				case 2: is_mobile = v; break;
				case 3: can_be_interrupted = v; break;
				case 4: is_responsive = v; break;
				case 5: can_use_abilities = v; break;
				case 6: allow_disabling_stat_effects = v; break;
				case 7: allow_modifiers_stat_effects = v; break;
				case 8: allow_dot_stat_effects = v; break;
				case 9: can_be_bumped = v; break;
				case 10: hide_health_bar = v; break;
				// Any other index throws without changing a flag.
				default: throw new System.ArgumentOutOfRangeException("i");
			}
		}
	}
}
