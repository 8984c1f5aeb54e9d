/*
 * Defines game prototypes and the small config structs they embed, each able to reset, deep-copy,
 * clone and serialize itself through IDataWriter and IDataReader. Every type follows one pattern:
 * reset restores defaults, copyFrom resets and then chains to the base copy before copying its own
 * members, clone builds a fresh instance and copies into it, and write opens an array sized by
 * getFieldsCount, calls writeFields, then closes it. Subclasses always emit base fields first and
 * then their own, so fields are matched by position only. The order in writeFields and readFields
 * and the count in getFieldsCount must change together across a whole hierarchy. readFields resets
 * before reading, reports the failing field through MetaHelper.LogError, and stops at the first
 * non-OK MetaIoError, leaving whatever was already read in place.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
	/// <summary>
	/// Prototype of a unit: its stats, equipment slots, script, flags, sounds.
	/// </summary>
	public class ProtoUnit : ProtoBase, IMetaStruct {
		/// <summary>
		/// The new modifier hides ProtoBase's static ID. CLASS_ID returns the same literal, so code
		/// holding only an instance and code holding only the type see one value.
		/// </summary>
		public new static uint STATIC_CLASS_ID = 29818755u;
		public override uint CLASS_ID() {return 29818755u;}
		public override string CLASS_NAME() {return "ProtoUnit";}
		/// <summary>
		/// The fields are declared in the same order writeFields emits them. Only the writeFields
		/// and readFields order matters on the wire, but keeping the declarations aligned makes a
		/// mismatch easier to spot.
		/// </summary>
		public uint level = 0;
		public uint xp = 0;
		public float max_health = 0;
		public float min_health = 0;
		public float mass = 0;
		/// <summary>
		/// Stored as a uint and written with WriteU32. Nothing in this class limits the value to 0
		/// or 1, so any 32-bit value round-trips unchanged.
		/// </summary>
		public uint use_char_controller = 0;
		/// <summary>
		/// This is the only field of ProtoUnit whose default is not zero or empty. reset puts it
		/// back to -1, and it travels as a signed 32-bit integer, so the -1 survives write and
		/// read.
		/// </summary>
		public int turn_layer = -1;
		public List<ConfEquipmentSlot> equipment_slots = new List<ConfEquipmentSlot>();
		public List<ConfScriptAction> actions = new List<ConfScriptAction>();
		/// <summary>
		/// Unlike the other nested members, script is never replaced by a new instance. reset,
		/// copyFrom and read all act on the field in place.
		/// </summary>
		public ConfScript script = default(ConfScript);
		public List<ConfStatusEffectTweak> status_effect_tweaks = new List<ConfStatusEffectTweak>();
		public ConfUnitFlags flags = new ConfUnitFlags();
		public float bounds_coeff_guo = 0;
		public uint update_guo = 0;
		/// <summary>
		/// An enum list. Values are copied with AddRange and serialized as plain I32 integers, not
		/// as nested structs.
		/// </summary>
		public List<EnumNavTag> nav_tags = new List<EnumNavTag>();
		public uint is_boss = 0;
		public string health_bar_prefab = string.Empty;
		public float health_bar_position = 0;
		public List<ConfModifier> modifiers = new List<ConfModifier>();
		/// <summary>
		/// The embedded weapon is written as its own nested array with its own header. Its size
		/// therefore follows ProtoWeapon.getFieldsCount, not this class's count.
		/// </summary>
		public ProtoWeapon default_weapon = new ProtoWeapon();
		public ConfSound sound_damage = new ConfSound();
		public ConfSound sound_damage_scream = new ConfSound();
		public ConfSound sound_defeat = new ConfSound();
		public ConfStepSounds step_sounds = new ConfStepSounds();

		/// <summary>
		/// reset runs base.reset first, then restores each field. Lists are cleared in place and
		/// only allocated when null, so any other holder of the same list instance also sees it
		/// emptied.
		/// </summary>
		public override void reset() {
			base.reset();
			level = 0;
			xp = 0;
			max_health = 0;
			min_health = 0;
			mass = 0;
			use_char_controller = 0;
			turn_layer = -1;
			// The null check lets reset repair a list that outside code set to null, so the copy
			// and read loops that follow can always call Add.
			if (equipment_slots == null) equipment_slots = new List<ConfEquipmentSlot>(); else equipment_slots.Clear();
			if (actions == null) actions = new List<ConfScriptAction>(); else actions.Clear();
			script.reset();
			if (status_effect_tweaks == null) status_effect_tweaks = new List<ConfStatusEffectTweak>(); else status_effect_tweaks.Clear();
			// Nested objects are reset in place when present and recreated only when null. Either
			// way, copyFrom and readFields can call into them without a further check.
			if (flags == null) flags = new ConfUnitFlags(); else flags.reset();
			bounds_coeff_guo = 0;
			update_guo = 0;
			if (nav_tags == null) nav_tags = new List<EnumNavTag>(); else nav_tags.Clear();
			is_boss = 0;
			health_bar_prefab = string.Empty;
			health_bar_position = 0;
			if (modifiers == null) modifiers = new List<ConfModifier>(); else modifiers.Clear();
			if (default_weapon == null) default_weapon = new ProtoWeapon(); else default_weapon.reset();
			if (sound_damage == null) sound_damage = new ConfSound(); else sound_damage.reset();
			if (sound_damage_scream == null) sound_damage_scream = new ConfSound(); else sound_damage_scream.reset();
			if (sound_defeat == null) sound_defeat = new ConfSound(); else sound_defeat.reset();
			if (step_sounds == null) step_sounds = new ConfStepSounds(); else step_sounds.reset();
		}
		/// <summary>
		/// The cast throws InvalidCastException when other is not a ProtoUnit or a subclass of it.
		/// The type check is therefore the caller's job.
		/// </summary>
		public override void copy(IMetaStruct other) {copyFrom((ProtoUnit) other);}
		public void copyFrom(ProtoUnit other) {
			// reset must come before base.copyFrom. Reversing them would wipe the ProtoBase fields
			// just copied, because reset chains down through base.reset.
			reset();
			base.copyFrom(other);
			level = other.level;
			xp = other.xp;
			max_health = other.max_health;
			min_health = other.min_health;
			mass = other.mass;
			use_char_controller = other.use_char_controller;
			turn_layer = other.turn_layer;
			// Each element is copied into a freshly created ConfEquipmentSlot. The clone and the
			// source never share list elements. A null source list is skipped, leaving this list
			// empty after the reset above.
			for (int i = 0; other.equipment_slots != null && i < other.equipment_slots.Count; ++i) { var tmp = new ConfEquipmentSlot(); tmp.copyFrom(other.equipment_slots[i]); equipment_slots.Add(tmp); }
			for (int i = 0; other.actions != null && i < other.actions.Count; ++i) { var tmp = new ConfScriptAction(); tmp.copyFrom(other.actions[i]); actions.Add(tmp); }
			script.copyFrom(other.script);
			for (int i = 0; other.status_effect_tweaks != null && i < other.status_effect_tweaks.Count; ++i) { var tmp = new ConfStatusEffectTweak(); tmp.copyFrom(other.status_effect_tweaks[i]); status_effect_tweaks.Add(tmp); }
			flags.copyFrom(other.flags);
			bounds_coeff_guo = other.bounds_coeff_guo;
			update_guo = other.update_guo;
			// nav_tags holds enum values, so AddRange is already a full copy. Nothing inside it
			// can be shared.
			if (other.nav_tags != null) nav_tags.AddRange(other.nav_tags);
			is_boss = other.is_boss;
			// The string reference is shared with the source. Strings are immutable in C#, so
			// later edits to either object cannot affect the other.
			health_bar_prefab = other.health_bar_prefab;
			health_bar_position = other.health_bar_position;
			for (int i = 0; other.modifiers != null && i < other.modifiers.Count; ++i) { var tmp = new ConfModifier(); tmp.copyFrom(other.modifiers[i]); modifiers.Add(tmp); }
			// The source weapon is copied into this object's own default_weapon instance, which
			// reset guaranteed exists. The result owns a separate weapon rather than pointing at
			// other's.
			default_weapon.copyFrom(other.default_weapon);
			sound_damage.copyFrom(other.sound_damage);
			sound_damage_scream.copyFrom(other.sound_damage_scream);
			sound_defeat.copyFrom(other.sound_defeat);
			step_sounds.copyFrom(other.step_sounds);
		}
		/// <summary>
		/// clone goes through the virtual copy, which casts back to ProtoUnit and deep-copies every
		/// member. The result can be changed without touching this prototype.
		/// </summary>
		public override IMetaStruct clone() {
			ProtoUnit clone = new ProtoUnit();
			clone.copy(this);
			return clone;
		}
		public override MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			// The array header declares getFieldsCount entries. For a ProtoUnit that is
			// ProtoBase's count plus 24, and writeFields must emit exactly that many values.
			if ((err = writer.BeginArray(getFieldsCount())) != MetaIoError.OK) return err;
			if ((err = writeFields(writer)) != MetaIoError.OK) return err;
			return writer.EndArray();
		}
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			// Base fields go first. readFields consumes them in the same order, so a field added
			// to ProtoBase shifts every ProtoUnit value after it.
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(level)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(xp)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(max_health)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(min_health)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(mass)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(use_char_controller)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32(turn_layer)) != MetaIoError.OK) return err;
			// A null list is written as an empty array, the same as an empty list. After a round
			// trip a null list therefore comes back as an empty one.
			if ((err = writer.BeginArray(equipment_slots == null ? 0 : equipment_slots.Count)) != MetaIoError.OK) return err;
			for (int i = 0; equipment_slots != null && i < equipment_slots.Count; ++i) {
				// Each slot writes itself as a nested array through its own write. This outer
				// array counts slots, not their inner fields.
				if ((err = equipment_slots[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(actions == null ? 0 : actions.Count)) != MetaIoError.OK) return err;
			for (int i = 0; actions != null && i < actions.Count; ++i) {
				if ((err = actions[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			// script is written as one nested value, so it takes a single position among the 24
			// counted by getFieldsCount.
			if ((err = script.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(status_effect_tweaks == null ? 0 : status_effect_tweaks.Count)) != MetaIoError.OK) return err;
			for (int i = 0; status_effect_tweaks != null && i < status_effect_tweaks.Count; ++i) {
				if ((err = status_effect_tweaks[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = flags.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(bounds_coeff_guo)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(update_guo)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(nav_tags == null ? 0 : nav_tags.Count)) != MetaIoError.OK) return err;
			for (int i = 0; nav_tags != null && i < nav_tags.Count; ++i) {
				// Enum values are cast to int and written as I32. The stored number is the enum's
				// underlying value, not its name.
				if ((err = writer.WriteI32((int)nav_tags[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(is_boss)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(health_bar_prefab)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(health_bar_position)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(modifiers == null ? 0 : modifiers.Count)) != MetaIoError.OK) return err;
			for (int i = 0; modifiers != null && i < modifiers.Count; ++i) {
				if ((err = modifiers[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = default_weapon.write(writer)) != MetaIoError.OK) return err;
			if ((err = sound_damage.write(writer)) != MetaIoError.OK) return err;
			if ((err = sound_damage_scream.write(writer)) != MetaIoError.OK) return err;
			if ((err = sound_defeat.write(writer)) != MetaIoError.OK) return err;
			if ((err = step_sounds.write(writer)) != MetaIoError.OK) return err;
			// Reaching here means every write returned OK, so err still holds OK.
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			// A missing array header is reported as StructIsNull rather than NotFound. Callers can
			// then tell an absent struct from other read errors. Any other failure is passed
			// through unchanged.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			// EndArray is reached only after every field has been read, so its own result becomes
			// the result of the whole read.
			return reader.EndArray();
		}
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// The object is cleared first, so lists start empty and the Add calls below build them
			// from scratch rather than appending to old contents.
			reset();
			// A base failure returns without logging here, on the assumption that the base logged
			// its own field. No ProtoUnit field has been read at that point.
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			// The log names the class and field that failed, plus the error code, before the error
			// is returned. Every later field follows the same pattern.
			if ((err = reader.ReadU32(ref level)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.level', " + err); return err;}
			if ((err = reader.ReadU32(ref xp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.xp', " + err); return err;}
			if ((err = reader.ReadFloat(ref max_health)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.max_health', " + err); return err;}
			if ((err = reader.ReadFloat(ref min_health)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.min_health', " + err); return err;}
			if ((err = reader.ReadFloat(ref mass)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.mass', " + err); return err;}
			if ((err = reader.ReadU32(ref use_char_controller)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.use_char_controller', " + err); return err;}
			if ((err = reader.ReadI32(ref turn_layer)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.turn_layer', " + err); return err;}
			// A list starts with a BeginArray whose length is fetched with GetArraySize. The
			// length decides how many elements are read.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.equipment_slots', " + err); return err;}
			int equipment_slots_count = 0;
			// A failure to get the size returns without a log entry, unlike the element reads
			// below.
			if ((err = reader.GetArraySize(ref equipment_slots_count)) != MetaIoError.OK) return err;
			// The counter counts down to zero. For example, a size of 3 reads exactly three slots,
			// and a size of 0 or below reads none and goes straight to EndArray.
			for (; equipment_slots_count > 0; --equipment_slots_count) {
				// A new slot is created on each pass, so every list entry is a distinct object. If
				// its read fails, the entries already added stay in the list.
				ConfEquipmentSlot tmp = new ConfEquipmentSlot();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.equipment_slots', " + err); return err;}
				equipment_slots.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.actions', " + err); return err;}
			int actions_count = 0;
			if ((err = reader.GetArraySize(ref actions_count)) != MetaIoError.OK) return err;
			for (; actions_count > 0; --actions_count) {
				ConfScriptAction tmp = new ConfScriptAction();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.actions', " + err); return err;}
				actions.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// script is read into the existing field in place, with no new instance created.
			if ((err = script.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.script', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.status_effect_tweaks', " + err); return err;}
			int status_effect_tweaks_count = 0;
			if ((err = reader.GetArraySize(ref status_effect_tweaks_count)) != MetaIoError.OK) return err;
			for (; status_effect_tweaks_count > 0; --status_effect_tweaks_count) {
				ConfStatusEffectTweak tmp = new ConfStatusEffectTweak();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.status_effect_tweaks', " + err); return err;}
				status_effect_tweaks.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = flags.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.flags', " + err); return err;}
			if ((err = reader.ReadFloat(ref bounds_coeff_guo)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.bounds_coeff_guo', " + err); return err;}
			if ((err = reader.ReadU32(ref update_guo)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.update_guo', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.nav_tags', " + err); return err;}
			int nav_tags_count = 0;
			if ((err = reader.GetArraySize(ref nav_tags_count)) != MetaIoError.OK) return err;
			for (; nav_tags_count > 0; --nav_tags_count) {
				// The initial zero is overwritten by the cast below before it is ever used.
				EnumNavTag tmp = (EnumNavTag)0;
				int nav_tags_conv = 0;
				if ((err = reader.ReadI32(ref nav_tags_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.nav_tags', " + err); return err;}
				// Any integer from the stream is accepted here, including values with no named
				// EnumNavTag member, because C# enum casts do not validate.
				tmp = (EnumNavTag)nav_tags_conv;
				nav_tags.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.ReadU32(ref is_boss)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.is_boss', " + err); return err;}
			// ReadString writes straight into the field through ref. On failure the field keeps
			// whatever the reader left in it.
			if ((err = reader.ReadString(ref health_bar_prefab)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.health_bar_prefab', " + err); return err;}
			if ((err = reader.ReadFloat(ref health_bar_position)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.health_bar_position', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.modifiers', " + err); return err;}
			int modifiers_count = 0;
			if ((err = reader.GetArraySize(ref modifiers_count)) != MetaIoError.OK) return err;
			for (; modifiers_count > 0; --modifiers_count) {
				ConfModifier tmp = new ConfModifier();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.modifiers', " + err); return err;}
				modifiers.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// The embedded weapon parses its own nested array, header included. A missing header
			// comes back from ProtoWeapon.read as StructIsNull and is logged here under
			// default_weapon.
			if ((err = default_weapon.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.default_weapon', " + err); return err;}
			if ((err = sound_damage.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.sound_damage', " + err); return err;}
			if ((err = sound_damage_scream.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.sound_damage_scream', " + err); return err;}
			if ((err = sound_defeat.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.sound_defeat', " + err); return err;}
			if ((err = step_sounds.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoUnit.step_sounds', " + err); return err;}
			// Every step succeeded, so OK is returned and read goes on to close the outer array.
			return err;
		}
		/// <summary>
		/// Counted as 7 scalars, then equipment_slots, actions, script, status_effect_tweaks,
		/// flags, two scalars, nav_tags, three scalars, modifiers, default_weapon and four sound
		/// members, which makes 24. Each list or nested struct counts as one.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 24; }
	}

	/// <summary>
	/// Has no fields, so every operation does only the framing. It still round-trips as an empty
	/// array, which lets it occupy an element position in ProtoUnit.status_effect_tweaks.
	/// </summary>
	public class ConfStatusEffectTweak : IMetaStruct {
		public static uint STATIC_CLASS_ID = 109353624u;
		public uint CLASS_ID() {return 109353624u;}
		public string CLASS_NAME() {return "ConfStatusEffectTweak";}

		/// <summary>
		/// With no fields there is nothing to reset. The method exists so copyFrom and readFields
		/// keep the same shape as the other types.
		/// </summary>
		public void reset() {
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfStatusEffectTweak) other);}
		/// <summary>
		/// The copy reduces to a reset. Two instances are always equal in content.
		/// </summary>
		public void copyFrom(ConfStatusEffectTweak other) {
			reset();
		}
		public virtual IMetaStruct clone() {
			ConfStatusEffectTweak clone = new ConfStatusEffectTweak();
			clone.copy(this);
			return clone;
		}
		public virtual MetaIoError write(IDataWriter writer) {
			MetaIoError err;
			// getFieldsCount is 0, so this writes an array header of length zero followed at once
			// by its end.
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
			// Even with no fields, an array header must be present in the stream. Without it the
			// read fails with StructIsNull.
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			return err;
		}
		/// <summary>
		/// Zero matches the nothing that writeFields emits.
		/// </summary>
		public virtual int getFieldsCount() { return 0; }
	}

	/// <summary>
	/// Adds equip and unequip scripts plus two plain values on top of ProtoItem. It is the shared
	/// base of the weapon, armor, mana jewel, accessory, focus and quiver prototypes below.
	/// </summary>
	public class ProtoEquipment : ProtoItem, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 196649198u;
		public override uint CLASS_ID() {return 196649198u;}
		public override string CLASS_NAME() {return "ProtoEquipment";}
		/// <summary>
		/// Both scripts are reset, copied and read in place and are never reallocated, like
		/// ProtoUnit.script.
		/// </summary>
		public ConfScript equip_script = default(ConfScript);
		public ConfScript unequip_script = default(ConfScript);
		/// <summary>
		/// A uint written with WriteU32, with no range check anywhere in this class.
		/// </summary>
		public uint force_as_body_part = 0;
		/// <summary>
		/// Defaults to an empty string and is reset to one, so a freshly reset object writes an
		/// empty string rather than null.
		/// </summary>
		public string force_bone = string.Empty;

		public override void reset() {
			base.reset();
			equip_script.reset();
			unequip_script.reset();
			force_as_body_part = 0;
			force_bone = string.Empty;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoEquipment) other);}
		public void copyFrom(ProtoEquipment other) {
			// reset is virtual, so when a ProtoWeapon calls this through base.copyFrom, the whole
			// weapon is reset again here. That is harmless only because nothing has been copied
			// yet.
			reset();
			base.copyFrom(other);
			equip_script.copyFrom(other.equip_script);
			unequip_script.copyFrom(other.unequip_script);
			force_as_body_part = other.force_as_body_part;
			force_bone = other.force_bone;
		}
		public override IMetaStruct clone() {
			ProtoEquipment clone = new ProtoEquipment();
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
		/// The four equipment values follow ProtoItem's fields. Subclasses append theirs after
		/// these, so ProtoItem values, then these four, then subclass values is the fixed order.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			// Writing starts with ProtoItem's fields, so they lead every equipment record.
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
			if ((err = equip_script.write(writer)) != MetaIoError.OK) return err;
			if ((err = unequip_script.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(force_as_body_part)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(force_bone)) != MetaIoError.OK) return err;
			return err;
		}
		public override MetaIoError read(IDataReader reader) {
			MetaIoError err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) return err == MetaIoError.NotFound ? MetaIoError.StructIsNull : err;
			if ((err = readFields(reader)) != MetaIoError.OK) return err;
			return reader.EndArray();
		}
		/// <summary>
		/// Mirrors writeFields exactly: ProtoItem's part, both scripts, force_as_body_part, then
		/// force_bone.
		/// </summary>
		public override MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			// Called as base.readFields from a subclass such as ProtoArmor, this virtual reset
			// clears the whole ProtoArmor again. Each readFields in a chain must therefore reset
			// before calling its base and before reading anything.
			reset();
			if ((err = base.readFields(reader)) != MetaIoError.OK) return err;
			if ((err = equip_script.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipment.equip_script', " + err); return err;}
			if ((err = unequip_script.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipment.unequip_script', " + err); return err;}
			if ((err = reader.ReadU32(ref force_as_body_part)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipment.force_as_body_part', " + err); return err;}
			if ((err = reader.ReadString(ref force_bone)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipment.force_bone', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoItem's count plus the two scripts, force_as_body_part and force_bone, giving 4.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 4; }
	}

	/// <summary>
	/// Weapon damage: the ranges the min and the max damage are rolled from.
	/// </summary>
	public class ConfWeaponDamage : IMetaStruct {
		/// <summary>
		/// The ID is a plain literal that identifies the type. CLASS_ID repeats it for lookups made
		/// through an instance.
		/// </summary>
		public static uint STATIC_CLASS_ID = 97158717u;
		public uint CLASS_ID() {return 97158717u;}
		public string CLASS_NAME() {return "ConfWeaponDamage";}
		/// <summary>
		/// Two independent float lists. Each is written and read as its own array, and nothing in
		/// this class ties their lengths together.
		/// </summary>
		public List<float> min = new List<float>();
		public List<float> max = new List<float>();

		/// <summary>
		/// Both lists are cleared in place. A null list is replaced by an empty one so the later
		/// AddRange and Add calls can always run.
		/// </summary>
		public void reset() {
			if (min == null) min = new List<float>(); else min.Clear();
			if (max == null) max = new List<float>(); else max.Clear();
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfWeaponDamage) other);}
		/// <summary>
		/// AddRange copies the float values themselves, so the copy shares no list with the source.
		/// A null source list just leaves the target empty.
		/// </summary>
		public void copyFrom(ConfWeaponDamage other) {
			reset();
			if (other.min != null) min.AddRange(other.min);
			if (other.max != null) max.AddRange(other.max);
		}
		public virtual IMetaStruct clone() {
			ConfWeaponDamage clone = new ConfWeaponDamage();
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
		/// For example, min {2, 3} and max {5} go out as an outer array of 2 holding [2, 3] and
		/// [5]. The outer count of 2 comes from getFieldsCount.
		/// </summary>
		public virtual MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = writer.BeginArray(min == null ? 0 : min.Count)) != MetaIoError.OK) return err;
			for (int i = 0; min != null && i < min.Count; ++i) {
				if ((err = writer.WriteFloat(min[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(max == null ? 0 : max.Count)) != MetaIoError.OK) return err;
			for (int i = 0; max != null && i < max.Count; ++i) {
				if ((err = writer.WriteFloat(max[i])) != MetaIoError.OK) return err;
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
		/// <summary>
		/// reset clears both lists first. Each array is then read by its own length, so min and max
		/// may come back with different sizes.
		/// </summary>
		public virtual MetaIoError readFields(IDataReader reader) {
			MetaIoError err = MetaIoError.OK;
			reset();
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWeaponDamage.min', " + err); return err;}
			int min_count = 0;
			if ((err = reader.GetArraySize(ref min_count)) != MetaIoError.OK) return err;
			// Counts down from the size in the stream. A size of 0 reads nothing and leaves the
			// list empty.
			for (; min_count > 0; --min_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWeaponDamage.min', " + err); return err;}
				min.Add(tmp);
			}
			// Closing min's array before opening max's keeps the reader aligned with the two
			// separate arrays that writeFields produced.
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWeaponDamage.max', " + err); return err;}
			int max_count = 0;
			if ((err = reader.GetArraySize(ref max_count)) != MetaIoError.OK) return err;
			for (; max_count > 0; --max_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfWeaponDamage.max', " + err); return err;}
				max.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// One position for each of the two lists, whatever their lengths.
		/// </summary>
		public virtual int getFieldsCount() { return 2; }
	}

	/// <summary>
	/// Adds an animation enum and a damage block to ProtoEquipment. ProtoUnit embeds an instance as
	/// its default_weapon.
	/// </summary>
	public class ProtoWeapon : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 167442445u;
		public override uint CLASS_ID() {return 167442445u;}
		public override string CLASS_NAME() {return "ProtoWeapon";}
		/// <summary>
		/// Starts at the enum value whose underlying number is 0, and reset returns it there.
		/// </summary>
		public EnumWeaponType animation_weapon = (EnumWeaponType)0;
		/// <summary>
		/// The nested damage block is written as its own two-entry array inside the weapon's
		/// record.
		/// </summary>
		public ConfWeaponDamage base_damage = new ConfWeaponDamage();

		/// <summary>
		/// Runs the ProtoEquipment and ProtoItem resets first, through base.reset, then restores
		/// the two weapon fields.
		/// </summary>
		public override void reset() {
			base.reset();
			animation_weapon = (EnumWeaponType)0;
			if (base_damage == null) base_damage = new ConfWeaponDamage(); else base_damage.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoWeapon) other);}
		/// <summary>
		/// After base.copyFrom finishes, the equipment part is copied. The damage lists are then
		/// deep-copied into this weapon's own base_damage.
		/// </summary>
		public void copyFrom(ProtoWeapon other) {
			reset();
			base.copyFrom(other);
			animation_weapon = other.animation_weapon;
			base_damage.copyFrom(other.base_damage);
		}
		public override IMetaStruct clone() {
			ProtoWeapon clone = new ProtoWeapon();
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
			// Stored as the enum's underlying int. readFields casts it back, so renumbering
			// EnumWeaponType changes how existing data is read.
			if ((err = writer.WriteI32((int)animation_weapon)) != MetaIoError.OK) return err;
			if ((err = base_damage.write(writer)) != MetaIoError.OK) return err;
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
			// The value is read into a plain int and then cast. Any integer is accepted, whether
			// or not EnumWeaponType names it.
			int animation_weapon_conv = 0;
			if ((err = reader.ReadI32(ref animation_weapon_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWeapon.animation_weapon', " + err); return err;}
			animation_weapon = (EnumWeaponType)animation_weapon_conv;
			// base_damage parses its own nested header. If the header is absent,
			// ConfWeaponDamage.read returns StructIsNull and the failure is logged under
			// base_damage.
			if ((err = base_damage.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWeapon.base_damage', " + err); return err;}
			return err;
		}
		/// <summary>
		/// Adds 2 to ProtoEquipment's count, and that count is ProtoItem's plus 4, so a weapon
		/// record holds ProtoItem's count plus 6 entries.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 2; }
	}

	/// <summary>
	/// Equipment whose only extra data is a float list, serialized after all ProtoEquipment fields.
	/// </summary>
	public class ProtoArmor : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 71084968u;
		public override uint CLASS_ID() {return 71084968u;}
		public override string CLASS_NAME() {return "ProtoArmor";}
		/// <summary>
		/// The list's length comes from the data. Nothing here fixes how many entries it must have.
		/// </summary>
		public List<float> base_armor = new List<float>();

		public override void reset() {
			base.reset();
			if (base_armor == null) base_armor = new List<float>(); else base_armor.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoArmor) other);}
		public void copyFrom(ProtoArmor other) {
			reset();
			base.copyFrom(other);
			// Copies the float values, so the copy's list is separate from other.base_armor.
			if (other.base_armor != null) base_armor.AddRange(other.base_armor);
		}
		public override IMetaStruct clone() {
			ProtoArmor clone = new ProtoArmor();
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
			// A null list is written as an empty array. Reading it back yields an empty list,
			// never null.
			if ((err = writer.BeginArray(base_armor == null ? 0 : base_armor.Count)) != MetaIoError.OK) return err;
			for (int i = 0; base_armor != null && i < base_armor.Count; ++i) {
				if ((err = writer.WriteFloat(base_armor[i])) != MetaIoError.OK) return err;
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
			// Read only after ProtoEquipment's four fields and ProtoItem's fields have been
			// consumed.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoArmor.base_armor', " + err); return err;}
			int base_armor_count = 0;
			if ((err = reader.GetArraySize(ref base_armor_count)) != MetaIoError.OK) return err;
			for (; base_armor_count > 0; --base_armor_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoArmor.base_armor', " + err); return err;}
				base_armor.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// One extra position for the list, so an armor record holds ProtoItem's count plus 5
		/// entries.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Equipment with one float list, handled exactly like ProtoArmor's list but under its own
	/// class ID.
	/// </summary>
	public class ProtoManaJewel : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 63636559u;
		public override uint CLASS_ID() {return 63636559u;}
		public override string CLASS_NAME() {return "ProtoManaJewel";}
		/// <summary>
		/// Holds floats of any count. An empty list writes as a zero-length array.
		/// </summary>
		public List<float> mana_value = new List<float>();

		public override void reset() {
			base.reset();
			if (mana_value == null) mana_value = new List<float>(); else mana_value.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoManaJewel) other);}
		public void copyFrom(ProtoManaJewel other) {
			reset();
			base.copyFrom(other);
			// Values are copied, not the list reference.
			if (other.mana_value != null) mana_value.AddRange(other.mana_value);
		}
		public override IMetaStruct clone() {
			ProtoManaJewel clone = new ProtoManaJewel();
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
			// Written after every ProtoEquipment value, as the last entry of the record.
			if ((err = writer.BeginArray(mana_value == null ? 0 : mana_value.Count)) != MetaIoError.OK) return err;
			for (int i = 0; mana_value != null && i < mana_value.Count; ++i) {
				if ((err = writer.WriteFloat(mana_value[i])) != MetaIoError.OK) return err;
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
			// The list is read only after the base chain has succeeded. A base failure leaves
			// mana_value empty because of the earlier reset.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoManaJewel.mana_value', " + err); return err;}
			int mana_value_count = 0;
			if ((err = reader.GetArraySize(ref mana_value_count)) != MetaIoError.OK) return err;
			for (; mana_value_count > 0; --mana_value_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoManaJewel.mana_value', " + err); return err;}
				mana_value.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// ProtoEquipment's count plus 1 for the single list.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Equipment carrying one float list, laid out exactly like ProtoArmor and ProtoManaJewel.
	/// </summary>
	public class ProtoAccessory : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 226171121u;
		public override uint CLASS_ID() {return 226171121u;}
		public override string CLASS_NAME() {return "ProtoAccessory";}
		/// <summary>
		/// The list length is taken from the data, with no fixed size.
		/// </summary>
		public List<float> base_effect_resistance = new List<float>();

		public override void reset() {
			base.reset();
			if (base_effect_resistance == null) base_effect_resistance = new List<float>(); else base_effect_resistance.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoAccessory) other);}
		public void copyFrom(ProtoAccessory other) {
			reset();
			base.copyFrom(other);
			// A null source list leaves the target list empty rather than null.
			if (other.base_effect_resistance != null) base_effect_resistance.AddRange(other.base_effect_resistance);
		}
		public override IMetaStruct clone() {
			ProtoAccessory clone = new ProtoAccessory();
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
			// Written as the last entry, after all base fields.
			if ((err = writer.BeginArray(base_effect_resistance == null ? 0 : base_effect_resistance.Count)) != MetaIoError.OK) return err;
			for (int i = 0; base_effect_resistance != null && i < base_effect_resistance.Count; ++i) {
				if ((err = writer.WriteFloat(base_effect_resistance[i])) != MetaIoError.OK) return err;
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
			// The array open fails with a log naming base_effect_resistance if the stream has no
			// list at this position.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoAccessory.base_effect_resistance', " + err); return err;}
			int base_effect_resistance_count = 0;
			if ((err = reader.GetArraySize(ref base_effect_resistance_count)) != MetaIoError.OK) return err;
			for (; base_effect_resistance_count > 0; --base_effect_resistance_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoAccessory.base_effect_resistance', " + err); return err;}
				base_effect_resistance.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// ProtoEquipment's count plus 1.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Equipment with a float list followed by three float scalars. The list comes first on the
	/// wire, ahead of the scalars.
	/// </summary>
	public class ProtoFocus : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 171901629u;
		public override uint CLASS_ID() {return 171901629u;}
		public override string CLASS_NAME() {return "ProtoFocus";}
		public List<float> focus_power = new List<float>();
		/// <summary>
		/// The three scalars default to 0 and reset returns them there.
		/// </summary>
		public float restore_tick = 0f;
		public float restore_tick_percent = 0f;
		public float damage_absorption = 0f;

		public override void reset() {
			base.reset();
			if (focus_power == null) focus_power = new List<float>(); else focus_power.Clear();
			restore_tick = 0f;
			restore_tick_percent = 0f;
			damage_absorption = 0f;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoFocus) other);}
		public void copyFrom(ProtoFocus other) {
			reset();
			base.copyFrom(other);
			// The list values are copied and the three floats are assigned directly, so no state
			// is shared with other.
			if (other.focus_power != null) focus_power.AddRange(other.focus_power);
			restore_tick = other.restore_tick;
			restore_tick_percent = other.restore_tick_percent;
			damage_absorption = other.damage_absorption;
		}
		public override IMetaStruct clone() {
			ProtoFocus clone = new ProtoFocus();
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
			// focus_power is written as a nested array, then the three scalars follow as plain
			// floats in declaration order.
			if ((err = writer.BeginArray(focus_power == null ? 0 : focus_power.Count)) != MetaIoError.OK) return err;
			for (int i = 0; focus_power != null && i < focus_power.Count; ++i) {
				if ((err = writer.WriteFloat(focus_power[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(restore_tick)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(restore_tick_percent)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(damage_absorption)) != MetaIoError.OK) return err;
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
			// Reading follows the write order: list first, then restore_tick, restore_tick_percent
			// and damage_absorption.
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoFocus.focus_power', " + err); return err;}
			int focus_power_count = 0;
			if ((err = reader.GetArraySize(ref focus_power_count)) != MetaIoError.OK) return err;
			for (; focus_power_count > 0; --focus_power_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoFocus.focus_power', " + err); return err;}
				focus_power.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// The scalars are read only after the list's EndArray succeeds. A failure inside the
			// list leaves them at 0.
			if ((err = reader.ReadFloat(ref restore_tick)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoFocus.restore_tick', " + err); return err;}
			if ((err = reader.ReadFloat(ref restore_tick_percent)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoFocus.restore_tick_percent', " + err); return err;}
			if ((err = reader.ReadFloat(ref damage_absorption)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoFocus.damage_absorption', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoEquipment's count plus 4: the list and the three scalars.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 4; }
	}

	/// <summary>
	/// Equipment with a float list, a uint and a float. The list is serialized first.
	/// </summary>
	public class ProtoQuiver : ProtoEquipment, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 164755466u;
		public override uint CLASS_ID() {return 164755466u;}
		public override string CLASS_NAME() {return "ProtoQuiver";}
		public List<float> bonus_damage = new List<float>();
		/// <summary>
		/// A uint written with WriteU32. A default of 0 is what reset restores.
		/// </summary>
		public uint stack_size = 0;
		public float restore_tick = 0f;

		public override void reset() {
			base.reset();
			if (bonus_damage == null) bonus_damage = new List<float>(); else bonus_damage.Clear();
			stack_size = 0;
			restore_tick = 0f;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoQuiver) other);}
		public void copyFrom(ProtoQuiver other) {
			reset();
			base.copyFrom(other);
			// Values are copied, so the quiver's list is separate from the source's.
			if (other.bonus_damage != null) bonus_damage.AddRange(other.bonus_damage);
			stack_size = other.stack_size;
			restore_tick = other.restore_tick;
		}
		public override IMetaStruct clone() {
			ProtoQuiver clone = new ProtoQuiver();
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
			if ((err = writer.BeginArray(bonus_damage == null ? 0 : bonus_damage.Count)) != MetaIoError.OK) return err;
			for (int i = 0; bonus_damage != null && i < bonus_damage.Count; ++i) {
				if ((err = writer.WriteFloat(bonus_damage[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			// The two scalars follow the closed list array, in declaration order.
			if ((err = writer.WriteU32(stack_size)) != MetaIoError.OK) return err;
			if ((err = writer.WriteFloat(restore_tick)) != MetaIoError.OK) return err;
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
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoQuiver.bonus_damage', " + err); return err;}
			int bonus_damage_count = 0;
			if ((err = reader.GetArraySize(ref bonus_damage_count)) != MetaIoError.OK) return err;
			for (; bonus_damage_count > 0; --bonus_damage_count) {
				float tmp = 0;
				if ((err = reader.ReadFloat(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoQuiver.bonus_damage', " + err); return err;}
				bonus_damage.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// Read after the list's EndArray, matching the write order above.
			if ((err = reader.ReadU32(ref stack_size)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoQuiver.stack_size', " + err); return err;}
			if ((err = reader.ReadFloat(ref restore_tick)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoQuiver.restore_tick', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoEquipment's count plus 3: bonus_damage, stack_size and restore_tick.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 3; }
	}

	/// <summary>
	/// A one-field struct used as the element type of ProtoGem.evolution. Each entry is serialized
	/// as its own one-element array.
	/// </summary>
	public class ConfGemEvolution : IMetaStruct {
		public static uint STATIC_CLASS_ID = 197638738u;
		public uint CLASS_ID() {return 197638738u;}
		public string CLASS_NAME() {return "ConfGemEvolution";}
		/// <summary>
		/// A single uint, reset to 0 and written with WriteU32.
		/// </summary>
		public uint evolves_to = 0;

		public void reset() {
			evolves_to = 0;
		}
		public virtual void copy(IMetaStruct other) {copyFrom((ConfGemEvolution) other);}
		public void copyFrom(ConfGemEvolution other) {
			reset();
			evolves_to = other.evolves_to;
		}
		public virtual IMetaStruct clone() {
			ConfGemEvolution clone = new ConfGemEvolution();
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
			// Emits one value, matching getFieldsCount's 1.
			if ((err = writer.WriteU32(evolves_to)) != MetaIoError.OK) return err;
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
			// reset runs first, so a failed read leaves evolves_to at 0 rather than at a stale
			// value.
			if ((err = reader.ReadU32(ref evolves_to)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ConfGemEvolution.evolves_to', " + err); return err;}
			return err;
		}
		/// <summary>
		/// One value, so every evolution entry is an array of length 1 inside ProtoGem's evolution
		/// array.
		/// </summary>
		public virtual int getFieldsCount() { return 1; }
	}

	/// <summary>
	/// Item prototype with three lists: nested evolution structs, enum categories and uint values.
	/// It derives from ProtoItem directly, not from ProtoEquipment.
	/// </summary>
	public class ProtoGem : ProtoItem, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 209578682u;
		public override uint CLASS_ID() {return 209578682u;}
		public override string CLASS_NAME() {return "ProtoGem";}
		/// <summary>
		/// Elements are objects, so copyFrom builds a new ConfGemEvolution for each. Plain value
		/// copying is used only for the other two lists.
		/// </summary>
		public List<ConfGemEvolution> evolution = new List<ConfGemEvolution>();
		public List<EnumEquipmentCategory> suits_for = new List<EnumEquipmentCategory>();
		/// <summary>
		/// A plain uint list, written and read element by element with U32 calls.
		/// </summary>
		public List<uint> abilities = new List<uint>();

		public override void reset() {
			base.reset();
			if (evolution == null) evolution = new List<ConfGemEvolution>(); else evolution.Clear();
			if (suits_for == null) suits_for = new List<EnumEquipmentCategory>(); else suits_for.Clear();
			if (abilities == null) abilities = new List<uint>(); else abilities.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoGem) other);}
		public void copyFrom(ProtoGem other) {
			reset();
			base.copyFrom(other);
			// For example, a source with two evolution entries gives this gem two new
			// ConfGemEvolution objects holding the same evolves_to values. Editing one gem
			// afterward leaves the other unchanged.
			for (int i = 0; other.evolution != null && i < other.evolution.Count; ++i) { var tmp = new ConfGemEvolution(); tmp.copyFrom(other.evolution[i]); evolution.Add(tmp); }
			// Enum values are copied by value through AddRange.
			if (other.suits_for != null) suits_for.AddRange(other.suits_for);
			if (other.abilities != null) abilities.AddRange(other.abilities);
		}
		public override IMetaStruct clone() {
			ProtoGem clone = new ProtoGem();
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
			if ((err = writer.BeginArray(evolution == null ? 0 : evolution.Count)) != MetaIoError.OK) return err;
			for (int i = 0; evolution != null && i < evolution.Count; ++i) {
				// Each evolution entry writes its own one-field array, so the outer array's length
				// is the number of entries.
				if ((err = evolution[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(suits_for == null ? 0 : suits_for.Count)) != MetaIoError.OK) return err;
			for (int i = 0; suits_for != null && i < suits_for.Count; ++i) {
				// Each category is stored as its underlying int.
				if ((err = writer.WriteI32((int)suits_for[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(abilities == null ? 0 : abilities.Count)) != MetaIoError.OK) return err;
			for (int i = 0; abilities != null && i < abilities.Count; ++i) {
				if ((err = writer.WriteU32(abilities[i])) != MetaIoError.OK) return err;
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
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.evolution', " + err); return err;}
			int evolution_count = 0;
			if ((err = reader.GetArraySize(ref evolution_count)) != MetaIoError.OK) return err;
			for (; evolution_count > 0; --evolution_count) {
				ConfGemEvolution tmp = new ConfGemEvolution();
				// Each entry reads its own header. A missing one comes back as StructIsNull and is
				// logged under ProtoGem.evolution.
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.evolution', " + err); return err;}
				evolution.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.suits_for', " + err); return err;}
			int suits_for_count = 0;
			if ((err = reader.GetArraySize(ref suits_for_count)) != MetaIoError.OK) return err;
			for (; suits_for_count > 0; --suits_for_count) {
				EnumEquipmentCategory tmp = (EnumEquipmentCategory)0;
				int suits_for_conv = 0;
				if ((err = reader.ReadI32(ref suits_for_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.suits_for', " + err); return err;}
				// Any integer is accepted and cast, including numbers EnumEquipmentCategory does
				// not name.
				tmp = (EnumEquipmentCategory)suits_for_conv;
				suits_for.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.abilities', " + err); return err;}
			int abilities_count = 0;
			if ((err = reader.GetArraySize(ref abilities_count)) != MetaIoError.OK) return err;
			for (; abilities_count > 0; --abilities_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGem.abilities', " + err); return err;}
				abilities.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// ProtoItem's count plus 3, one per list.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 3; }
	}

	/// <summary>
	/// Item prototype that adds only an on_pickup script to ProtoItem.
	/// </summary>
	public class ProtoSpecialStock : ProtoItem, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 74739014u;
		public override uint CLASS_ID() {return 74739014u;}
		public override string CLASS_NAME() {return "ProtoSpecialStock";}
		/// <summary>
		/// Acted on in place by reset, copyFrom and read, never reallocated.
		/// </summary>
		public ConfScript on_pickup = default(ConfScript);

		public override void reset() {
			base.reset();
			on_pickup.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoSpecialStock) other);}
		public void copyFrom(ProtoSpecialStock other) {
			reset();
			base.copyFrom(other);
			// Copied into this object's own on_pickup after the ProtoItem part has been copied.
			on_pickup.copyFrom(other.on_pickup);
		}
		public override IMetaStruct clone() {
			ProtoSpecialStock clone = new ProtoSpecialStock();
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
			// The script is the last value, after every ProtoItem field.
			if ((err = on_pickup.write(writer)) != MetaIoError.OK) return err;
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
			// A failure is logged under ProtoSpecialStock.on_pickup. The ProtoItem fields read
			// before it remain set.
			if ((err = on_pickup.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoSpecialStock.on_pickup', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoItem's count plus 1 for the script.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Prototype holding a list of uint values on top of ProtoBase.
	/// </summary>
	public class ProtoEquipSet : ProtoBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 256816795u;
		public override uint CLASS_ID() {return 256816795u;}
		public override string CLASS_NAME() {return "ProtoEquipSet";}
		/// <summary>
		/// Any uint values and any count. Duplicates are kept as they are, since no step here
		/// checks or removes them.
		/// </summary>
		public List<uint> items = new List<uint>();

		public override void reset() {
			base.reset();
			if (items == null) items = new List<uint>(); else items.Clear();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoEquipSet) other);}
		public void copyFrom(ProtoEquipSet other) {
			reset();
			base.copyFrom(other);
			// Values are copied, so the set's list is independent of the source's.
			if (other.items != null) items.AddRange(other.items);
		}
		public override IMetaStruct clone() {
			ProtoEquipSet clone = new ProtoEquipSet();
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
			// A null list writes the same zero-length array as an empty one.
			if ((err = writer.BeginArray(items == null ? 0 : items.Count)) != MetaIoError.OK) return err;
			for (int i = 0; items != null && i < items.Count; ++i) {
				if ((err = writer.WriteU32(items[i])) != MetaIoError.OK) return err;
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
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipSet.items', " + err); return err;}
			int items_count = 0;
			if ((err = reader.GetArraySize(ref items_count)) != MetaIoError.OK) return err;
			// Reads exactly as many U32 values as the stored size. A size of 0 leaves items empty.
			for (; items_count > 0; --items_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoEquipSet.items', " + err); return err;}
				items.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			return err;
		}
		/// <summary>
		/// ProtoBase's count plus 1.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// ProtoBase plus a uint, a uint list and another uint, serialized in that order.
	/// </summary>
	public class ProtoWorldRegion : ProtoBase, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 168648656u;
		public override uint CLASS_ID() {return 168648656u;}
		public override string CLASS_NAME() {return "ProtoWorldRegion";}
		/// <summary>
		/// Both uint scalars default to 0 and go out with WriteU32, with no range check.
		/// </summary>
		public uint auto_open = 0;
		public List<uint> locations = new List<uint>();
		public uint locked_by_gate = 0;

		public override void reset() {
			base.reset();
			auto_open = 0;
			if (locations == null) locations = new List<uint>(); else locations.Clear();
			locked_by_gate = 0;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoWorldRegion) other);}
		public void copyFrom(ProtoWorldRegion other) {
			reset();
			base.copyFrom(other);
			auto_open = other.auto_open;
			// Location values are copied, not the list reference.
			if (other.locations != null) locations.AddRange(other.locations);
			locked_by_gate = other.locked_by_gate;
		}
		public override IMetaStruct clone() {
			ProtoWorldRegion clone = new ProtoWorldRegion();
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
			// The list sits between the two scalars on the wire. Moving a field in writeFields
			// without the same move in readFields would misalign every value after it.
			if ((err = writer.WriteU32(auto_open)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(locations == null ? 0 : locations.Count)) != MetaIoError.OK) return err;
			for (int i = 0; locations != null && i < locations.Count; ++i) {
				if ((err = writer.WriteU32(locations[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(locked_by_gate)) != MetaIoError.OK) return err;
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
			// Read order is auto_open, then the locations array, then locked_by_gate, the same as
			// writeFields.
			if ((err = reader.ReadU32(ref auto_open)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWorldRegion.auto_open', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWorldRegion.locations', " + err); return err;}
			int locations_count = 0;
			if ((err = reader.GetArraySize(ref locations_count)) != MetaIoError.OK) return err;
			for (; locations_count > 0; --locations_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWorldRegion.locations', " + err); return err;}
				locations.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// Read after the list's EndArray, so a broken list leaves locked_by_gate at 0.
			if ((err = reader.ReadU32(ref locked_by_gate)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoWorldRegion.locked_by_gate', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoBase's count plus 3.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 3; }
	}

	/// <summary>
	/// Base of the places of the world map: locations, dungeons, gates.
	/// </summary>
	public class ProtoBaseLocation : ProtoBase, IMetaStruct {
		/// <summary>
		/// Adds no fields of its own. It gives ProtoLocation, ProtoDungeon, ProtoGate and
		/// ProtoTreasureSearchDungeon a common type while keeping ProtoBase's serialized layout
		/// unchanged.
		/// </summary>
		public new static uint STATIC_CLASS_ID = 235327510u;
		public override uint CLASS_ID() {return 235327510u;}
		public override string CLASS_NAME() {return "ProtoBaseLocation";}

		public override void reset() {
			// Only ProtoBase state exists to reset, so this passes straight through to base.reset.
			base.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoBaseLocation) other);}
		public void copyFrom(ProtoBaseLocation other) {
			reset();
			base.copyFrom(other);
		}
		public override IMetaStruct clone() {
			ProtoBaseLocation clone = new ProtoBaseLocation();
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
		/// Emits ProtoBase's fields and nothing else, so subclass fields follow ProtoBase's
		/// directly in the stream.
		/// </summary>
		public override MetaIoError writeFields(IDataWriter writer) {
			MetaIoError err = MetaIoError.OK;
			if ((err = base.writeFields(writer)) != MetaIoError.OK) return err;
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
			return err;
		}
		/// <summary>
		/// Adds 0. A subclass count is therefore ProtoBase's count plus only its own fields.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 0; }
	}

	/// <summary>
	/// A map place with name and prefab strings, a string list, an inline script, an ambient sound
	/// and a ground type.
	/// </summary>
	public class ProtoLocation : ProtoBaseLocation, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 14257029u;
		public override uint CLASS_ID() {return 14257029u;}
		public override string CLASS_NAME() {return "ProtoLocation";}
		public string name = string.Empty;
		public string prefab = string.Empty;
		/// <summary>
		/// A list of strings. Elements are copied by reference, which is enough because strings are
		/// immutable.
		/// </summary>
		public List<string> parts = new List<string>();
		/// <summary>
		/// Like the other script fields, acted on in place and never reallocated.
		/// </summary>
		public ConfScript script_inline = default(ConfScript);
		/// <summary>
		/// A nested sound object, recreated by reset only if null and otherwise reset in place.
		/// </summary>
		public ConfSound ambient_sound = new ConfSound();
		/// <summary>
		/// Defaults to the EnumGroundType value with underlying number 0.
		/// </summary>
		public EnumGroundType ground_type = (EnumGroundType)0;

		public override void reset() {
			base.reset();
			name = string.Empty;
			prefab = string.Empty;
			if (parts == null) parts = new List<string>(); else parts.Clear();
			script_inline.reset();
			if (ambient_sound == null) ambient_sound = new ConfSound(); else ambient_sound.reset();
			ground_type = (EnumGroundType)0;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoLocation) other);}
		public void copyFrom(ProtoLocation other) {
			reset();
			base.copyFrom(other);
			name = other.name;
			prefab = other.prefab;
			// A null source list leaves parts empty, and AddRange copies the string references.
			if (other.parts != null) parts.AddRange(other.parts);
			script_inline.copyFrom(other.script_inline);
			ambient_sound.copyFrom(other.ambient_sound);
			ground_type = other.ground_type;
		}
		public override IMetaStruct clone() {
			ProtoLocation clone = new ProtoLocation();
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
			if ((err = writer.WriteString(name)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(prefab)) != MetaIoError.OK) return err;
			// Each part is written with WriteString inside its own array, between the prefab
			// string and the inline script.
			if ((err = writer.BeginArray(parts == null ? 0 : parts.Count)) != MetaIoError.OK) return err;
			for (int i = 0; parts != null && i < parts.Count; ++i) {
				if ((err = writer.WriteString(parts[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = script_inline.write(writer)) != MetaIoError.OK) return err;
			if ((err = ambient_sound.write(writer)) != MetaIoError.OK) return err;
			if ((err = writer.WriteI32((int)ground_type)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadString(ref name)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.name', " + err); return err;}
			if ((err = reader.ReadString(ref prefab)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.prefab', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.parts', " + err); return err;}
			int parts_count = 0;
			if ((err = reader.GetArraySize(ref parts_count)) != MetaIoError.OK) return err;
			for (; parts_count > 0; --parts_count) {
				// Each element starts as an empty string and is overwritten by ReadString before
				// being added.
				string tmp = string.Empty;
				if ((err = reader.ReadString(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.parts', " + err); return err;}
				parts.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = script_inline.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.script_inline', " + err); return err;}
			if ((err = ambient_sound.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.ambient_sound', " + err); return err;}
			// The ground type is read as an int and cast, so any integer is accepted.
			int ground_type_conv = 0;
			if ((err = reader.ReadI32(ref ground_type_conv)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoLocation.ground_type', " + err); return err;}
			ground_type = (EnumGroundType)ground_type_conv;
			return err;
		}
		/// <summary>
		/// ProtoBaseLocation's count, which equals ProtoBase's, plus 6: name, prefab, parts,
		/// script_inline, ambient_sound and ground_type.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 6; }
	}

	/// <summary>
	/// A map place with four uint values, a map id string, a uint list, a list of difficulty
	/// structs and a banner.
	/// </summary>
	public class ProtoDungeon : ProtoBaseLocation, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 154961808u;
		public override uint CLASS_ID() {return 154961808u;}
		public override string CLASS_NAME() {return "ProtoDungeon";}
		/// <summary>
		/// Four uint values, each reset to 0 and written with WriteU32. Nothing here limits them to
		/// 0 or 1.
		/// </summary>
		public uint auto_open = 0;
		public uint stars_required = 0;
		public uint hidden = 0;
		public uint never_show = 0;
		/// <summary>
		/// A string reset to empty. It is serialized between never_show and the levels list.
		/// </summary>
		public string map_id = string.Empty;
		public List<uint> levels = new List<uint>();
		/// <summary>
		/// Elements are objects, so copyFrom creates a new ConfDungeonDifficulty for each rather
		/// than sharing them.
		/// </summary>
		public List<ConfDungeonDifficulty> difficulty = new List<ConfDungeonDifficulty>();
		/// <summary>
		/// A nested banner, reset in place or recreated when null, and written as its own nested
		/// value last.
		/// </summary>
		public ConfAtlasItem banner = new ConfAtlasItem();

		public override void reset() {
			base.reset();
			auto_open = 0;
			stars_required = 0;
			hidden = 0;
			never_show = 0;
			map_id = string.Empty;
			if (levels == null) levels = new List<uint>(); else levels.Clear();
			if (difficulty == null) difficulty = new List<ConfDungeonDifficulty>(); else difficulty.Clear();
			if (banner == null) banner = new ConfAtlasItem(); else banner.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoDungeon) other);}
		public void copyFrom(ProtoDungeon other) {
			reset();
			base.copyFrom(other);
			auto_open = other.auto_open;
			stars_required = other.stars_required;
			hidden = other.hidden;
			never_show = other.never_show;
			map_id = other.map_id;
			// levels holds uint values, so AddRange is a full copy.
			if (other.levels != null) levels.AddRange(other.levels);
			// Each difficulty entry is rebuilt with copyFrom. For example, a source with three
			// entries yields three new objects in the same order.
			for (int i = 0; other.difficulty != null && i < other.difficulty.Count; ++i) { var tmp = new ConfDungeonDifficulty(); tmp.copyFrom(other.difficulty[i]); difficulty.Add(tmp); }
			banner.copyFrom(other.banner);
		}
		public override IMetaStruct clone() {
			ProtoDungeon clone = new ProtoDungeon();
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
			if ((err = writer.WriteU32(auto_open)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(stars_required)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(hidden)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(never_show)) != MetaIoError.OK) return err;
			if ((err = writer.WriteString(map_id)) != MetaIoError.OK) return err;
			// levels is written as plain U32 values, whereas difficulty entries are written as
			// nested structs through their own write.
			if ((err = writer.BeginArray(levels == null ? 0 : levels.Count)) != MetaIoError.OK) return err;
			for (int i = 0; levels != null && i < levels.Count; ++i) {
				if ((err = writer.WriteU32(levels[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(difficulty == null ? 0 : difficulty.Count)) != MetaIoError.OK) return err;
			for (int i = 0; difficulty != null && i < difficulty.Count; ++i) {
				if ((err = difficulty[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = banner.write(writer)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref auto_open)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.auto_open', " + err); return err;}
			if ((err = reader.ReadU32(ref stars_required)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.stars_required', " + err); return err;}
			if ((err = reader.ReadU32(ref hidden)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.hidden', " + err); return err;}
			if ((err = reader.ReadU32(ref never_show)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.never_show', " + err); return err;}
			if ((err = reader.ReadString(ref map_id)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.map_id', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.levels', " + err); return err;}
			int levels_count = 0;
			if ((err = reader.GetArraySize(ref levels_count)) != MetaIoError.OK) return err;
			for (; levels_count > 0; --levels_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.levels', " + err); return err;}
				levels.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.difficulty', " + err); return err;}
			int difficulty_count = 0;
			if ((err = reader.GetArraySize(ref difficulty_count)) != MetaIoError.OK) return err;
			// Each difficulty entry parses its own nested header. Entries read before a failure
			// stay in the list.
			for (; difficulty_count > 0; --difficulty_count) {
				ConfDungeonDifficulty tmp = new ConfDungeonDifficulty();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.difficulty', " + err); return err;}
				difficulty.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// The banner is the final value. If it fails, everything before it has already been
			// read and stays set.
			if ((err = banner.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoDungeon.banner', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoBaseLocation's count plus 8: four uint values, map_id, levels, difficulty and
		/// banner.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 8; }
	}

	/// <summary>
	/// A map place adding a single uint to ProtoBaseLocation.
	/// </summary>
	public class ProtoGate : ProtoBaseLocation, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 52752708u;
		public override uint CLASS_ID() {return 52752708u;}
		public override string CLASS_NAME() {return "ProtoGate";}
		/// <summary>
		/// A uint, reset to 0 and written with WriteU32. No range check is made here.
		/// </summary>
		public uint stars_required = 0;

		public override void reset() {
			base.reset();
			stars_required = 0;
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoGate) other);}
		public void copyFrom(ProtoGate other) {
			reset();
			base.copyFrom(other);
			stars_required = other.stars_required;
		}
		public override IMetaStruct clone() {
			ProtoGate clone = new ProtoGate();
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
			// Written right after the ProtoBase fields, because ProtoBaseLocation adds none.
			if ((err = writer.WriteU32(stars_required)) != MetaIoError.OK) return err;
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
			// A failure is logged under ProtoGate.stars_required, and the ProtoBase fields read
			// before it remain set.
			if ((err = reader.ReadU32(ref stars_required)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoGate.stars_required', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoBaseLocation's count plus 1.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 1; }
	}

	/// <summary>
	/// Shares levels, difficulty and banner with ProtoDungeon in structure, but does not derive
	/// from it. The two layouts are serialized and counted separately.
	/// </summary>
	public class ProtoTreasureSearchDungeon : ProtoBaseLocation, IMetaStruct {
		public new static uint STATIC_CLASS_ID = 211658121u;
		public override uint CLASS_ID() {return 211658121u;}
		public override string CLASS_NAME() {return "ProtoTreasureSearchDungeon";}
		public uint auto_open = 0;
		/// <summary>
		/// A uint placed right after auto_open. It is reset to 0 and written with WriteU32.
		/// </summary>
		public uint availible_after = 0;
		public List<uint> levels = new List<uint>();
		public List<ConfDungeonDifficulty> difficulty = new List<ConfDungeonDifficulty>();
		public ConfAtlasItem banner = new ConfAtlasItem();

		public override void reset() {
			base.reset();
			auto_open = 0;
			availible_after = 0;
			if (levels == null) levels = new List<uint>(); else levels.Clear();
			if (difficulty == null) difficulty = new List<ConfDungeonDifficulty>(); else difficulty.Clear();
			if (banner == null) banner = new ConfAtlasItem(); else banner.reset();
		}
		public override void copy(IMetaStruct other) {copyFrom((ProtoTreasureSearchDungeon) other);}
		public void copyFrom(ProtoTreasureSearchDungeon other) {
			reset();
			base.copyFrom(other);
			auto_open = other.auto_open;
			availible_after = other.availible_after;
			// levels values are copied directly. The difficulty entries below are copied object by
			// object.
			if (other.levels != null) levels.AddRange(other.levels);
			// Each difficulty entry is rebuilt, so the copy and the source never share
			// ConfDungeonDifficulty objects.
			for (int i = 0; other.difficulty != null && i < other.difficulty.Count; ++i) { var tmp = new ConfDungeonDifficulty(); tmp.copyFrom(other.difficulty[i]); difficulty.Add(tmp); }
			banner.copyFrom(other.banner);
		}
		public override IMetaStruct clone() {
			ProtoTreasureSearchDungeon clone = new ProtoTreasureSearchDungeon();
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
			if ((err = writer.WriteU32(auto_open)) != MetaIoError.OK) return err;
			if ((err = writer.WriteU32(availible_after)) != MetaIoError.OK) return err;
			if ((err = writer.BeginArray(levels == null ? 0 : levels.Count)) != MetaIoError.OK) return err;
			for (int i = 0; levels != null && i < levels.Count; ++i) {
				if ((err = writer.WriteU32(levels[i])) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			// difficulty is written as an array of nested structs, and each entry adds its own
			// header inside.
			if ((err = writer.BeginArray(difficulty == null ? 0 : difficulty.Count)) != MetaIoError.OK) return err;
			for (int i = 0; difficulty != null && i < difficulty.Count; ++i) {
				if ((err = difficulty[i].write(writer)) != MetaIoError.OK) return err;
			}
			if ((err = writer.EndArray()) != MetaIoError.OK) return err;
			if ((err = banner.write(writer)) != MetaIoError.OK) return err;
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
			if ((err = reader.ReadU32(ref auto_open)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.auto_open', " + err); return err;}
			if ((err = reader.ReadU32(ref availible_after)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.availible_after', " + err); return err;}
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.levels', " + err); return err;}
			int levels_count = 0;
			if ((err = reader.GetArraySize(ref levels_count)) != MetaIoError.OK) return err;
			for (; levels_count > 0; --levels_count) {
				uint tmp = 0;
				if ((err = reader.ReadU32(ref tmp)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.levels', " + err); return err;}
				levels.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			if ((err = reader.BeginArray()) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.difficulty', " + err); return err;}
			int difficulty_count = 0;
			if ((err = reader.GetArraySize(ref difficulty_count)) != MetaIoError.OK) return err;
			// A fresh entry is created on each pass and is added only after its own read succeeds.
			for (; difficulty_count > 0; --difficulty_count) {
				ConfDungeonDifficulty tmp = new ConfDungeonDifficulty();
				if ((err = tmp.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.difficulty', " + err); return err;}
				difficulty.Add(tmp);
			}
			if ((err = reader.EndArray()) != MetaIoError.OK) return err;
			// The banner is the last value read. Its own read handles the nested header.
			if ((err = banner.read(reader)) != MetaIoError.OK) {MetaHelper.LogError("Failed read 'ProtoTreasureSearchDungeon.banner', " + err); return err;}
			return err;
		}
		/// <summary>
		/// ProtoBaseLocation's count plus 5: auto_open, availible_after, levels, difficulty and
		/// banner.
		/// </summary>
		public override int getFieldsCount() { return base.getFieldsCount() + 5; }
	}
}
