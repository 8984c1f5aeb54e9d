/*
 * Holds the reply to an iOS purchase check as a single signed int named error, sent as a
 * one-element array. write and read wrap writeFields and readFields in BeginArray and EndArray and
 * stop at the first MetaIoError.
 */
namespace game
{
  public class RPC_RSP_CHECK_IAP_IOS : IMetaStruct
  {
    /// <summary>
    /// Starts at 0 and returns to 0 on reset; it is written with WriteI32.
    /// </summary>
    public int error = 0;
    /// <summary>
    /// Holds the same number CLASS_ID returns, so the id is reachable without an instance.
    /// </summary>
    public static uint STATIC_CLASS_ID = 51473546U;
    public uint CLASS_ID() {
      return 51473546U;
    }
    public string CLASS_NAME() {
      return "RPC_RSP_CHECK_IAP_IOS";
    }
    public void reset() {
      this.error = 0;
    }
    /// <summary>
    /// A wrong IMetaStruct type throws InvalidCastException at the cast; a null other throws inside
    /// copyFrom.
    /// </summary>
    public virtual void copy(IMetaStruct other) {
      this.copyFrom((RPC_RSP_CHECK_IAP_IOS) other);
    }
    public void copyFrom(RPC_RSP_CHECK_IAP_IOS other) {
      this.reset();
      this.error = other.error;
    }
    public virtual IMetaStruct clone() {
      RPC_RSP_CHECK_IAP_IOS klass = new RPC_RSP_CHECK_IAP_IOS();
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
    public virtual MetaIoError writeFields(IDataWriter writer) {
      MetaIoError metaIoError;
      if ((metaIoError = writer.WriteI32(this.error)) != MetaIoError.NO_ERROR)
        return metaIoError;
      return metaIoError;
    }
    /// <summary>
    /// A FIELD_MISSING on opening the array becomes BAD_VALUE; on success the NO_ERROR from
    /// BeginArray is returned.
    /// </summary>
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
      this.reset();
      // The value is required: any error reading it is logged with the field name and returned.
      if ((metaIoError = reader.ReadI32(ref this.error)) != MetaIoError.NO_ERROR) {
        MetaHelper.LogError("Failed read \'RPC_RSP_CHECK_IAP_IOS.error\', " + (object) metaIoError);
        return metaIoError;
      }
      return metaIoError;
    }
    /// <summary>
    /// Must match the single value writeFields emits.
    /// </summary>
    public virtual int getFieldsCount() {
      return 1;
    }
  }
}
