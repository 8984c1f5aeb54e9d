/*
 * Holds a request that registers a push notification device token, together with a ticket, a
 * platform and a locale. It is encoded as a four-element positional array. write wraps writeFields
 * in BeginArray and EndArray, read wraps readFields the same way, and all four values are required
 * when reading. The platform enum has no wire type of its own and travels as its int value through
 * WriteI32 and ReadI32.
 */
namespace game
{
  public class RPC_REQ_REGISTER_PUSH_TOKEN : IMetaStruct
  {
    /// <summary>
    /// Field 'ticket'
    /// </summary>
    public string ticket = string.Empty;
    /// <summary>
    /// Field 'device_token'
    /// </summary>
    public string device_token = string.Empty;
    /// <summary>
    /// Starts as EnumPlatform.NONE and returns to it on reset; on the wire it is the int value of
    /// the enum member.
    /// </summary>
    public EnumPlatform platform = EnumPlatform.NONE;
    /// <summary>
    /// Field 'locale'
    /// </summary>
    public string locale = string.Empty;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 242385911U;
    public uint CLASS_ID() {
      return 242385911U;
    }
    public string CLASS_NAME() {
      return "RPC_REQ_REGISTER_PUSH_TOKEN";
    }
    public void reset() {
      this.ticket = string.Empty;
      this.device_token = string.Empty;
      this.platform = EnumPlatform.NONE;
      this.locale = string.Empty;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_REQ_REGISTER_PUSH_TOKEN) other);
    }
    public void copyFrom(RPC_REQ_REGISTER_PUSH_TOKEN other) {
      this.reset();
      this.ticket = other.ticket;
      this.device_token = other.device_token;
      this.platform = other.platform;
      this.locale = other.locale;
    }
    public virtual IMetaStruct clone() {
      RPC_REQ_REGISTER_PUSH_TOKEN klass = new RPC_REQ_REGISTER_PUSH_TOKEN();
      klass.copy(this);
      return klass;
    }
    public virtual MetaIoError write(IDataWriter writer) {
      MetaIoError metaIoError = writer.BeginArray(this.getFieldsCount());
      if (metaIoError != MetaIoError.NO_ERROR)
        return metaIoError;
      MetaIoError fields = this.writeFields(writer);
      if (fields != MetaIoError.NO_ERROR)
        return fields;
      return writer.EndArray();
    }
    /// <summary>
    /// Example: platform is cast to int and goes out as the third entry, between device_token and
    /// locale.
    /// </summary>
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteString(this.ticket)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.device_token)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteI32((int) this.platform)) != MetaIoError.NO_ERROR)
        return metaIoError;
      if ((metaIoError = writer.WriteString(this.locale)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    public virtual MetaIoError read(IDataReader reader) {
      MetaIoError metaIoError = reader.BeginArray();
      if (metaIoError != MetaIoError.NO_ERROR)
        return metaIoError == MetaIoError.FIELD_MISSING ? MetaIoError.BAD_VALUE : metaIoError;
      MetaIoError fields = this.readFields(reader);
      if (fields != MetaIoError.NO_ERROR)
        return fields;
      MetaIoError metaIoError1 = reader.EndArray();
      if (metaIoError1 != MetaIoError.NO_ERROR)
        return metaIoError1;
      return metaIoError;
    }
    public virtual MetaIoError readFields(IDataReader reader) {
      MetaIoError metaIoError;
      // Reset first so platform is NONE and the strings are empty until each read succeeds.
      this.reset();
      if ((metaIoError = reader.ReadString(ref this.ticket)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_REGISTER_PUSH_TOKEN.ticket\', " + (object) metaIoError);
        return metaIoError;
      }
      if ((metaIoError = reader.ReadString(ref this.device_token)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_REGISTER_PUSH_TOKEN.device_token\', " + (object) metaIoError);
        return metaIoError;
      }
      // The value is read into a local because a ref int parameter cannot take an enum field
      // directly. platform is assigned only after the read succeeds, so a failed read leaves it
      // NONE.
      int num = 0;
      if ((metaIoError = reader.ReadI32(ref num)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_REGISTER_PUSH_TOKEN.platform\', " + (object) metaIoError);
        return metaIoError;
      }
      // The cast accepts any int, including one with no named EnumPlatform member, because C# enum
      // casts do not check the value.
      this.platform = (EnumPlatform) num;
      if ((metaIoError = reader.ReadString(ref this.locale)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_REQ_REGISTER_PUSH_TOKEN.locale\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Must match the four values writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 4;
    }
  }
}
