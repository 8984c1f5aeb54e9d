/*
 * A value-type record of a modifier kind, an amount, a lifetime in seconds and a persistence byte.
 * It reads and writes them as one array of four entries in that fixed order. reset, copyFrom,
 * writeFields and readFields all walk the same four fields.
 */
using MetaUtils = game.gen.MetaUtils;
using CodeStage.AntiCheat.ObscuredTypes;

namespace game {
/************************* begin: ClientStruct.ConfModifier ************************/
public struct ConfModifier : IMetaStruct {
	/// <summary>
	/// Sent as a 32-bit integer. On read, any integer is cast back to the enum, including values it
	/// does not name.
	/// </summary>
	public EnumModifier type;
	public ObscuredFloat value;
	public ObscuredFloat ttl_sec;
	public byte persistent;

	public static uint STATIC_CLASS_ID = 0x08b869be;
	public uint CLASS_ID() { return 0x08b869be; }
	public string CLASS_NAME() { return "ConfModifier"; }

	public void reset() {
		this.type = EnumModifier.NONE;
		this.value = 0F;
		this.ttl_sec = 0F;
		this.persistent = (byte)0;
	}

	public void copy(IMetaStruct other) {
		this.copyFrom((ConfModifier)other);
	}

	public void copyFrom(ConfModifier other) {
		this.reset();
		this.type = other.type;
		this.value = other.value;
		this.ttl_sec = other.ttl_sec;
		this.persistent = other.persistent;
	}

	/// <summary>
	/// Because this is a struct, ret is filled as a local copy and then boxed on return. Changing
	/// the returned IMetaStruct does not affect this value.
	/// </summary>
	public IMetaStruct clone() {
		ConfModifier ret;
		ret = new ConfModifier();
		ret.copy(this);
		return ret;
	}

	public MetaIoError write(IDataWriter writer) {
		var err = writer.BeginArray(this.getFieldsCount());
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = this.writeFields(writer);
		if (err != MetaIoError.NONE) {
			return err;
		}
		return writer.EndArray();
	}

	/// <summary>
	/// Writes type, value, ttl_sec and persistent in that order, which readFields expects. The four
	/// writes match the 4 returned by getFieldsCount.
	/// </summary>
	public MetaIoError writeFields(IDataWriter writer) {
		var err = MetaIoError.NONE;
		if ((err = writer.WriteI32((int)this.type)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.WriteFloat(this.value)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.WriteFloat(this.ttl_sec)) != MetaIoError.NONE) {
			return err;
		}
		if ((err = writer.WriteU8(this.persistent)) != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	public MetaIoError read(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		err = reader.BeginArray();
		if (err != MetaIoError.NONE) {
			return err == MetaIoError.INVALID ? MetaIoError.INVALID_HEADER : err;
		}
		err = this.readFields(reader);
		if (err != MetaIoError.NONE) {
			return err;
		}
		err = reader.EndArray();
		if (err != MetaIoError.NONE) {
			return err;
		}
		return err;
	}

	public MetaIoError readFields(IDataReader reader) {
		MetaIoError err = MetaIoError.NONE;
		this.reset();
		// The enum is read through an int local and then cast, since the reader takes an int by
		// reference.
		int obscTmp13 = 0;
		if ((err = reader.ReadI32(ref obscTmp13)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfModifier.type'" + ", " + err);
			return err;
		}
		this.type = (EnumModifier)obscTmp13;
		float obscTmp14 = 0.0F;
		if ((err = reader.ReadFloat(ref obscTmp14)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfModifier.value'" + ", " + err);
			return err;
		}
		this.value = obscTmp14;
		float obscTmp15 = 0.0F;
		if ((err = reader.ReadFloat(ref obscTmp15)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfModifier.ttl_sec'" + ", " + err);
			return err;
		}
		this.ttl_sec = obscTmp15;
		// The byte field can be passed by reference directly, so no temporary is needed here,
		// unlike the ObscuredFloat fields.
		if ((err = reader.ReadU8(ref this.persistent)) != MetaIoError.NONE) {
			MetaHelper.LogError("Failed read 'ConfModifier.persistent'" + ", " + err);
			return err;
		}
		return err;
	}

	public int getFieldsCount() {
		return 4;
	}
}
/************************* end  : ClientStruct.ConfModifier ************************/
} // ~namespace
